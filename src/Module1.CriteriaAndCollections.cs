internal partial class Module1
{
    /// <summary>
    /// Gets the access options map from access once, then uses iType to pick one setter, which
    /// receives that map and iIndex narrowed to sbyte. In the default unchecked context, an iIndex
    /// outside -128..127 wraps; for example, 200 arrives as -56. It returns true when a setter ran.
    /// For an unlisted iType it returns false and writes nothing.
    /// </summary>
    internal static unsafe bool TrySetAccessOption(CBAccess* access, int iType, int iIndex)
    {
        accessoptionsmap* accessOptions = GetAccessOptionsMap((CDPersistentAccess*)access);
        // Starts as true because only the default branch means failure. Every listed code falls
        // through to return true after its setter.
        bool result = true;
        switch (iType)
        {
            case 83:
                eqbq(accessOptions, (sbyte)iIndex);
                break;
            case 256:
                eqda(accessOptions, (sbyte)iIndex);
                break;
            case 257:
                eqcy(accessOptions, (sbyte)iIndex);
                break;
            case 258:
                eqcw(accessOptions, (sbyte)iIndex);
                break;
            case 259:
                eqcs(accessOptions, (sbyte)iIndex);
                break;
            // The codes 260 and 375 share eqcu, so either code reaches the same setter with the
            // same map and index.
            case 260:
            case 375:
                eqcu(accessOptions, (sbyte)iIndex);
                break;
            case 261:
                eqcq(accessOptions, (sbyte)iIndex);
                break;
            case 267:
                eqco(accessOptions, (sbyte)iIndex);
                break;
            case 268:
                eqcm(accessOptions, (sbyte)iIndex);
                break;
            case 285:
                eqbu(accessOptions, (sbyte)iIndex);
                break;
            case 288:
                eqck(accessOptions, (sbyte)iIndex);
                break;
            case 306:
                eqci(accessOptions, (sbyte)iIndex);
                break;
            case 329:
                eqca(accessOptions, (sbyte)iIndex);
                break;
            case 334:
                eqcg(accessOptions, (sbyte)iIndex);
                break;
            case 335:
                eqbs(accessOptions, (sbyte)iIndex);
                break;
            case 338:
                eqce(accessOptions, (sbyte)iIndex);
                break;
            case 339:
                eqcc(accessOptions, (sbyte)iIndex);
                break;
            case 344:
                eqbo(accessOptions, (sbyte)iIndex);
                break;
            case 362:
                eqby(accessOptions, (sbyte)iIndex);
                break;
            case 363:
                eqbw(accessOptions, (sbyte)iIndex);
                break;
            case 379:
                epvj(accessOptions, (sbyte)iIndex);
                break;
            case 380:
                epvi(accessOptions, (sbyte)iIndex);
                break;
            case 381:
                eqbn(accessOptions, (sbyte)iIndex);
                break;
            case 382:
                eqbl(accessOptions, (sbyte)iIndex);
                break;
            case 383:
                eqbj(accessOptions, (sbyte)iIndex);
                break;
            case 384:
                eqbh(accessOptions, (sbyte)iIndex);
                break;
            case 385:
                eqbf(accessOptions, (sbyte)iIndex);
                break;
            case 386:
                eqbd(accessOptions, (sbyte)iIndex);
                break;
            // For an unrecognised code no setter is called, so the map is left as it was and the
            // caller learns of it only through the false return.
            default:
                result = false;
                break;
        }
        return result;
    }

    /// <summary>
    /// Reads the current criteria state for one ledger code. It fetches both the options map and
    /// the criteria pointer first, then lets iLedger choose one getter. Most getters read from
    /// criteria, but 285, 288, 379 and 380 read from the options map. A code with no case returns
    /// Off, which looks the same to callers as a ledger whose criteria really are off.
    /// </summary>
    internal static unsafe nseCriteriaState.eCriteriaState GetCriteriaState(CBAccess* access, int iLedger)
    {
        // Off is the fallback that any code not matched below returns.
        nseCriteriaState.eCriteriaState result = nseCriteriaState.eCriteriaState.Off;
        accessoptionsmap* accessOptions = GetAccessOptionsMap((CDPersistentAccess*)access);
        // The criteria pointer is fetched before the switch, even for the branches that use only
        // accessOptions.
        criteria* criteria = GetCriteria(accessOptions);
        switch (iLedger)
        {
            case 83:
                result = epup(criteria);
                break;
            case 256:
                result = epvg(criteria);
                break;
            case 257:
                result = epve(criteria);
                break;
            case 258:
                result = epvc(criteria);
                break;
            case 259:
                result = epvb(criteria);
                break;
            case 261:
                result = epva(criteria);
                break;
            case 267:
                result = epuy(criteria);
                break;
            case 268:
                result = epuw(criteria);
                break;
            case 285:
                result = epur(accessOptions);
                break;
            case 288:
                result = epuu(accessOptions);
                break;
            case 306:
                result = eput(criteria);
                break;
            case 329:
                result = epus(criteria);
                break;
            case 334:
                result = epux(criteria);
                break;
            case 335:
                result = epuq(criteria);
                break;
            case 338:
                result = epuz(criteria);
                break;
            case 339:
                result = epuv(criteria);
                break;
            case 344:
                result = epuo(criteria);
                break;
            case 362:
                result = epvf(criteria);
                break;
            case 363:
                result = epvd(criteria);
                break;
            case 379:
                result = epun(accessOptions);
                break;
            case 380:
                result = epum(accessOptions);
                break;
            case 381:
                result = epul(criteria);
                break;
            case 382:
                result = epuk(criteria);
                break;
            case 383:
                result = epuj(criteria);
                break;
            case 384:
                result = epui(criteria);
                break;
            case 385:
                result = epuh(criteria);
                break;
            case 386:
                result = epug(criteria);
                break;
            default:
                break;
        }
        return result;
    }

    /// <summary>
    /// Returns 1 whenever the "on" half of the state is set, which is for On and for OnPending,
    /// whatever the pending flag is. It returns 0 for Off, Pending and any code GetCriteriaState
    /// does not list, and never returns anything but 0 or 1.
    /// </summary>
    internal static unsafe int IsCriteriaOn(CBAccess* access, int iLedger)
    {
        int result;
        switch (GetCriteriaState(access, iLedger))
        {
            case nseCriteriaState.eCriteriaState.On:
            case nseCriteriaState.eCriteriaState.OnPending:
                result = 1;
                break;
            default:
                result = 0;
                break;
        }
        return result;
    }

    /// <summary>
    /// Sets the "on" half of a ledger's criteria state and keeps its "pending" half as it was. Off
    /// and On go to On or Off, while Pending and OnPending go to OnPending or Pending. An unlisted
    /// state is written as Off. Returns what SetCriteriaState returns.
    /// </summary>
    internal static unsafe bool SetCriteriaOn(CBAccess* access, int iLedger, bool bOn)
    {
        nseCriteriaState.eCriteriaState state = nseCriteriaState.eCriteriaState.Off;
        switch (GetCriteriaState(access, iLedger))
        {
            case nseCriteriaState.eCriteriaState.Off:
            case nseCriteriaState.eCriteriaState.On:
                state = bOn ? nseCriteriaState.eCriteriaState.On : nseCriteriaState.eCriteriaState.Off;
                break;
            case nseCriteriaState.eCriteriaState.Pending:
            case nseCriteriaState.eCriteriaState.OnPending:
                state = bOn ? nseCriteriaState.eCriteriaState.OnPending : nseCriteriaState.eCriteriaState.Pending;
                break;
        }
        // The write goes through SetCriteriaState, so the read and the write must agree on the
        // ledger code. For a code GetCriteriaState does not list, the read gives Off, and bOn true
        // then asks SetCriteriaState to store On.
        return SetCriteriaState(access, iLedger, state);
    }

    /// <summary>
    /// This mirrors IsCriteriaOn for the other half of the state: it returns 1 for Pending and
    /// OnPending and 0 for Off, On and unlisted ledgers.
    /// </summary>
    internal static unsafe int IsCriteriaPending(CBAccess* access, int iLedger)
    {
        int result;
        switch (GetCriteriaState(access, iLedger))
        {
            case nseCriteriaState.eCriteriaState.Pending:
            case nseCriteriaState.eCriteriaState.OnPending:
                result = 1;
                break;
            default:
                result = 0;
                break;
        }
        return result;
    }

    /// <summary>
    /// Changes only the pending half and keeps the on half. For example, On with bOn true becomes
    /// OnPending, OnPending with bOn false becomes On, and Off with bOn true becomes Pending. A
    /// state outside the four cases keeps the initial Off.
    /// </summary>
    internal static unsafe bool SetCriteriaPending(CBAccess* access, int iLedger, bool bOn)
    {
        nseCriteriaState.eCriteriaState result = nseCriteriaState.eCriteriaState.Off;
        switch (GetCriteriaState(access, iLedger))
        {
            case nseCriteriaState.eCriteriaState.Off:
            case nseCriteriaState.eCriteriaState.Pending:
                result = bOn ? nseCriteriaState.eCriteriaState.Pending : nseCriteriaState.eCriteriaState.Off;
                break;
            case nseCriteriaState.eCriteriaState.On:
            case nseCriteriaState.eCriteriaState.OnPending:
                result = bOn ? nseCriteriaState.eCriteriaState.OnPending : nseCriteriaState.eCriteriaState.On;
                break;
        }
        return SetCriteriaState(access, iLedger, result);
    }

    /// <summary>
    /// Writes Off straight away without reading the current state, so both the on and pending
    /// halves are cleared in one call. Unlike the two setters above, it does not depend on what
    /// GetCriteriaState knows about this ledger code.
    /// </summary>
    internal static unsafe bool ClearCriteria(CBAccess* access, int iLedger)
    {
        return SetCriteriaState(access, iLedger, nseCriteriaState.eCriteriaState.Off);
    }

    /// <summary>
    /// Reinterprets target as aaq* for eprs, then returns the same target pointer so a caller can
    /// use it inline.
    /// </summary>
    internal static unsafe SmallNativeRecord24* InitializeSequence(SmallNativeRecord24* target, aap* pSequence)
    {
        eprs((aaq*)target, pSequence);
        return target;
    }

    /// <summary>
    /// Copies only the first 8 bytes of container into result, as one raw long. Nothing past that
    /// word is read or written.
    /// </summary>
    internal static unsafe NativeLayouts.Record8Bytes113* CopyIteratorState(NativeLayouts.abb* container, NativeLayouts.Record8Bytes113* result)
    {
        *(long*)result = *(long*)container;
        return result;
    }

    /// <summary>
    /// Hands the container and byte pointer straight to SetBufferPointer and adds nothing of its
    /// own.
    /// </summary>
    internal static unsafe void AssignBytePointer(NativeLayouts.abb* _Cont, byte* _Val)
    {
        SetBufferPointer(_Cont, _Val);
    }

    /// <summary>
    /// Passes the container itself to FreeBuffer. Compare FreeIfAllocated below, which passes the
    /// stored address instead.
    /// </summary>
    internal static unsafe void ReleaseBuffer(NativeLayouts.abb* _Cont)
    {
        FreeBuffer(_Cont);
    }

    internal static unsafe NativeLayouts.abc* ReturnArgument(NativeLayouts.abc* _Al)
    {
        return _Al;
    }

    /// <summary>
    /// Reinterprets target as abm* and hands it to eprr. Nothing is returned.
    /// </summary>
    internal static unsafe void DestroyEnumerator(aao* target)
    {
        eprr((abm*)target);
    }

    internal static unsafe void DisposeMap(abe* target)
    {
        eprw((abp*)target);
    }

    /// <summary>
    /// Calls eprx with the same pointer pair as CopyFromMap, so these two methods behave the same.
    /// </summary>
    internal static unsafe abe* AssignFrom(abe* target, abe* source)
    {
        eprx((abp*)target, (abp*)source);
        return target;
    }

    /// <summary>
    /// Reinterprets target as NativeWord028* for eprn.
    /// </summary>
    internal static unsafe void ResetSet(aat* target)
    {
        eprn((NativeWord028*)target);
    }

    /// <summary>
    /// Calls epro exactly as CopyFromSet does, then returns target for chaining.
    /// </summary>
    internal static unsafe aat* AssignFrom(aat* target, aat* source)
    {
        epro((NativeWord028*)target, (NativeWord028*)source);
        return target;
    }

    /// <summary>
    /// Reinterprets target as NativeBlock031* for epru.
    /// </summary>
    internal static unsafe void DestroyList(abf* target)
    {
        epru((NativeBlock031*)target);
    }

    /// <summary>
    /// Stores the address held in _Last, as an 8-byte value, into the start of iterator.
    /// </summary>
    internal static unsafe NativeLayouts.Record8Bytes113* InitializeIterator(NativeLayouts.Record8Bytes113* iterator, byte* _Last, NativeLayouts._Container_base0* _Pvector)
    {
        *(long*)iterator = (long)_Last;
        return iterator;
    }

    internal static unsafe abe* CopyFromMap(abe* target, abe* source)
    {
        eprx((abp*)target, (abp*)source);
        return target;
    }

    internal static unsafe aat* CopyFromSet(aat* target, aat* source)
    {
        epro((NativeWord028*)target, (NativeWord028*)source);
        return target;
    }

    /// <summary>
    /// Calls eprv with both lists reinterpreted as NativeBlock031*. InitFromEnumerable below also
    /// calls eprv, but with a NativeBlock069* source.
    /// </summary>
    internal static unsafe abf* CopyFromList(abf* target, abf* source)
    {
        eprv((NativeBlock031*)target, (NativeBlock031*)source);
        return target;
    }

    /// <summary>
    /// Passes pEnumerator to epse unchanged, with target reinterpreted as abm*.
    /// </summary>
    internal static unsafe aao* InitFromEnumerator(aao* target, Block24Record62* pEnumerator)
    {
        epse((abm*)target, pEnumerator);
        return target;
    }

    /// <summary>
    /// Writes the address in _Parg into the first 8 bytes of buffer and returns buffer.
    /// </summary>
    internal static unsafe NativeLayouts.Record8Bytes72* InitializeBuffer(NativeLayouts.Record8Bytes72* buffer, byte* _Parg, NativeLayouts._Container_base0* _Pvector)
    {
        *(long*)buffer = (long)_Parg;
        return buffer;
    }

    /// <summary>
    /// Calls epsf with a NativeBlock075* source. CopyFromSequence and AssignFrom(aah*) call epsf
    /// with an aah source instead.
    /// </summary>
    internal static unsafe aah* InitFromIterator(aah* target, NativeBlock075* pEnumerator)
    {
        epsf((NativeBlock033*)target, pEnumerator);
        return target;
    }

    internal static unsafe abf* InitFromEnumerable(abf* target, NativeBlock069* pEnumerable)
    {
        eprv((NativeBlock031*)target, pEnumerable);
        return target;
    }

    /// <summary>
    /// Calls epsf with the same pointer pair as the aah AssignFrom overload, so the two behave the
    /// same.
    /// </summary>
    internal static unsafe aah* CopyFromSequence(aah* target, aah* source)
    {
        epsf((NativeBlock033*)target, (NativeBlock033*)source);
        return target;
    }

    /// <summary>
    /// Calls eprx with a Block24Record83* source rather than another map.
    /// </summary>
    internal static unsafe abe* InitFromMapEnumerator(abe* target, Block24Record83* pEnumerator)
    {
        eprx((abp*)target, pEnumerator);
        return target;
    }

    /// <summary>
    /// Only reinterprets the pointer: it makes no copy, no check and no change to the memory.
    /// </summary>
    internal static unsafe NativeLayouts.abc* CastToContainer(NativeLayouts.abb* container)
    {
        return (NativeLayouts.abc*)container;
    }

    internal static unsafe aah* AssignFrom(aah* target, aah* source)
    {
        epsf((NativeBlock033*)target, (NativeBlock033*)source);
        return target;
    }

    /// <summary>
    /// Like CastToContainer, this only retypes the address, here from NativeBlock24Part61*.
    /// </summary>
    internal static unsafe NativeLayouts.abc* CastToBaseContainer(NativeLayouts.NativeBlock24Part61* container)
    {
        return (NativeLayouts.abc*)container;
    }

    /// <summary>
    /// Dereferences once and returns the byte pointer stored at _It.
    /// </summary>
    internal static unsafe byte* GetBytePointerFromIterator(byte** _It)
    {
        return *_It;
    }

    /// <summary>
    /// Reads the first 8 bytes at _It as an sbyte* and returns that pointer.
    /// </summary>
    internal static unsafe sbyte* GetSignedPointer(NativeLayouts.yz* _It)
    {
        return *(sbyte**)_It;
    }

    /// <summary>
    /// Does the same as CopyIteratorState with its arguments swapped: the first word of _Cont
    /// overwrites the first word of iterator.
    /// </summary>
    internal static unsafe NativeLayouts.Record8Bytes113* CopyFromContainer(NativeLayouts.Record8Bytes113* iterator, NativeLayouts.abb* _Cont)
    {
        *(long*)iterator = *(long*)_Cont;
        return iterator;
    }

    /// <summary>
    /// Returns the pointer held in the first 8 bytes of _It. GetPointer below does the same thing.
    /// </summary>
    internal static unsafe byte* GetBytePointer(NativeLayouts.Record8Bytes113* _It)
    {
        return *(byte**)_It;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe NativeLayouts.aby* ReturnValueArgument(NativeLayouts.aby* _Val)
    {
        return _Val;
    }

    internal static unsafe NativeLayouts.xw* ReturnPointerArgument(NativeLayouts.xw* _Val)
    {
        return _Val;
    }

    internal static unsafe void ClearRange(byte* _First, byte* _Last, NativeLayouts.abc* _Al)
    {
    }

    /// <summary>
    /// Reads the stored byte pointer out of iterator without changing it.
    /// </summary>
    internal static unsafe byte* GetPointer(NativeLayouts.Record8Bytes113* iterator)
    {
        return *(byte**)iterator;
    }

    /// <summary>
    /// Reads the first 8 bytes at iterator as an sbyte*, the same way GetSignedPointer does.
    /// </summary>
    internal static unsafe sbyte* GetSignedIteratorPointer(NativeLayouts.yz* iterator)
    {
        return *(sbyte**)iterator;
    }

    /// <summary>
    /// Adds _Offset as a raw byte count to the address in the container's first word and does no
    /// element scaling. For example, a stored address of 4096 and an _Offset of 16 give 4112.
    /// </summary>
    internal static unsafe NativeLayouts.Record8Bytes113* OffsetIterator(NativeLayouts.abb* container, NativeLayouts.Record8Bytes113* result, ulong _Offset)
    {
        *(long*)result = *(long*)container + (long)_Offset;
        return result;
    }

    internal static unsafe void EmptyByteRange(byte** _First, byte** _Last)
    {
    }

    internal static unsafe void EmptySignedRange(NativeLayouts.yz* _First, NativeLayouts.yz* _Last)
    {
    }

    /// <summary>
    /// Returns the sbyte** it was given.
    /// </summary>
    internal static unsafe sbyte** ReturnSignedArgument(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void EmptyIteratorRange(NativeLayouts.Record8Bytes113* _First, NativeLayouts.Record8Bytes113* _Last)
    {
    }

    internal static unsafe byte* ReturnByteArgument(byte* _Arg)
    {
        return _Arg;
    }

    internal static unsafe byte* ReturnBytePointer(byte* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe NativeLayouts.abc* AssignFrom(NativeLayouts.abc* _Al, NativeLayouts.abc* _Right)
    {
        return _Al;
    }

    /// <summary>
    /// Reads the first 8 bytes at _Al as an address and calls FreeBuffer only when it is non-zero,
    /// so a null first word frees nothing.
    /// </summary>
    internal static unsafe void FreeIfAllocated(NativeLayouts.aca* _Al)
    {
        ulong address = *(ulong*)_Al;
        if (address != 0)
        {
            // Passes the stored address value to FreeBuffer, not the _Al pointer, unlike
            // ReleaseBuffer above.
            FreeBuffer(address);
        }
    }

    internal static unsafe void EmptyContainerRange(NativeLayouts.abb* _Al, byte* _First, byte* _Last)
    {
    }
}
