/*
 * Static helpers that answer licence, locale, capability and version questions by calling native
 * checks with a CBBusContext pointer, plus low-level helpers for native containers whose records
 * keep a single 64-bit pointer in their first 8 bytes. Those record helpers store that pointer,
 * read it back, compare it or exchange it, and many others return their argument unchanged or
 * under another pointer type at the same address. Release helpers for datasets and lists run the
 * destroy step before freeing fixed-size storage, because freeing first would leave the destroy
 * step reading released memory. A licence object is reached through a GCHandle kept in a slot:
 * GetLicenceFromHandle reads it while it is allocated, and FreeLicenceHandle releases it and
 * zeroes the slot. AllocateCpxBlock and DeallocateCpxBlock work on 96-byte elements, and the
 * bounded copy helpers pass fixed destination sizes to strcpy_s and _itoa_s.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Returns true only when efmi reports exactly 1 for the context and SRMForceLicenceRefresh
    /// returns nonzero. SRMForceLicenceRefresh is not called at all when efmi gives any other
    /// value, so in that case the result stays false. U1 marshalling returns the bool to native
    /// callers as one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsLicenceRefreshRequired(CBBusContext* context)
    {
        bool result = false;
        if (efmi(context) == 1)
        {
            int num;
            if (SRMForceLicenceRefresh() == 0)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            // num is always 0 or 1 from the branches above, so flag only mirrors whether
            // SRMForceLicenceRefresh returned nonzero. For example, a return of 5 gives true and a
            // return of 0 gives false.
            bool flag = num != 0;
            result = flag;
        }
        return result;
    }

    /// <summary>
    /// Writes the inclusive bounds for the chosen option through both out pointers before the test,
    /// so callers get the bounds even when the result is false. The context pointer is not read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsPaymentDueInRange(CBBusContext* context, int paymentDueIn, nsePaymentDueFromOptions.ePaymentDueFromOptions* option, int* minValueRequired, int* maxValueRequired)
    {
        // Option 2 gives 0 to 30 and option 3 gives 1 to 31. Every other option value, including 0
        // and 1, falls to the default of 0 to 999. For example, with option 3 a paymentDueIn of 0
        // fails because it is below the minimum of 1.
        switch ((int)*option)
        {
        case 2:
            *minValueRequired = 0;
            *maxValueRequired = 30;
            break;
        case 3:
            *minValueRequired = 1;
            *maxValueRequired = 31;
            break;
        default:
            *minValueRequired = 0;
            *maxValueRequired = 999;
            break;
        }
        // Both ends are inclusive. With option 2, 30 passes and 31 fails. A negative value fails
        // under every option, since each minimum is 0 or more.
        return paymentDueIn >= *minValueRequired && paymentDueIn <= *maxValueRequired;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEventInZoneAllowed(CBBusContext* context, UtilsLib.eEventType* eventType, UtilsLib.eEventZone* eventZone)
    {
        return false;
    }

    /// <summary>
    /// Forwards the context to efnb with false as its second argument and returns whatever efnb
    /// gives.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAccessAllowed(CBBusContext* context)
    {
        return efnb(context, false);
    }

    /// <summary>
    /// Maps Direct, BankLoader and IIL to the numeric codes 1, 2 and 3. Any Origin value not listed
    /// here maps to 0.
    /// </summary>
    internal static nseDirectDebitResourceOrigin.eDirectDebitResourceOrigin ToDirectDebitResourceOrigin(SagePIClientNativeWrapper.Models.Origin.Origin origin)
    {
        switch (origin)
        {
        case SagePIClientNativeWrapper.Models.Origin.Origin.Direct:
            return (nseDirectDebitResourceOrigin.eDirectDebitResourceOrigin)1;
        case SagePIClientNativeWrapper.Models.Origin.Origin.BankLoader:
            return (nseDirectDebitResourceOrigin.eDirectDebitResourceOrigin)2;
        case SagePIClientNativeWrapper.Models.Origin.Origin.IIL:
            return (nseDirectDebitResourceOrigin.eDirectDebitResourceOrigin)3;
        default:
            return (nseDirectDebitResourceOrigin.eDirectDebitResourceOrigin)0;
        }
    }

    /// <summary>
    /// eflr is checked first, and IsAtleastOneDatasetPIEnabled is called only when eflr returns
    /// false. The result is true if either check is true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasAnyLicensedAccess(CBBusContext* context)
    {
        if (eflr(context))
        {
            return true;
        }
        return IsAtleastOneDatasetPIEnabled();
    }

    /// <summary>
    /// Returns eflr directly without consulting IsAtleastOneDatasetPIEnabled, so it can be false
    /// while HasAnyLicensedAccess is true. CanUseServiceFeatures below makes the identical check.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool CanUseLicensedFeatures(CBBusContext* context)
    {
        return eflr(context);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool CanUseServiceFeatures(CBBusContext* context)
    {
        return eflr(context);
    }

    /// <summary>
    /// True only when both eflo and efls return true. efls is not called when eflo returns false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsLicenceValidForStart(CBBusContext* context)
    {
        bool result = false;
        if (eflo(context))
        {
            result = efls(context);
        }
        return result;
    }

    /// <summary>
    /// Stores the address held in pointer as a 64-bit value in the first 8 bytes of self, then
    /// returns self so the call can be chained. The int at that address is not read.
    /// </summary>
    internal unsafe static sc.__l2.hig* CreateHandleFromPointer(sc.__l2.hig* self, int* pointer)
    {
        *(long*)self = (long)pointer;
        return self;
    }

    /// <summary>
    /// The context is not used. The answer depends only on the capability value passed to
    /// IsDataServiceCapableOf.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasDataServiceCapability(CBBusContext* context, uint capability)
    {
        return IsDataServiceCapableOf(capability);
    }

    /// <summary>
    /// Both strings are parsed by ParseVersion with 2 as its second argument, and the two unsigned
    /// results are compared.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsProgramVersionCompatible(CSGString* sProgramVersion, CSGString* sDataVersion, [MarshalAs(UnmanagedType.U1)] bool allowHigherProgramVersion)
    {
        ulong programVersion = ParseVersion(sProgramVersion, 2);
        ulong dataVersion = ParseVersion(sDataVersion, 2);
        // A zero from either parse counts as compatible, and so do equal values. For unequal
        // non-zero values, the result is true only when allowHigherProgramVersion is set and the
        // program value is greater. For example, program 5 with data 3 passes when the flag is
        // set, while program 3 with data 5 fails either way.
        return !(programVersion > 0 && dataVersion > 0 && programVersion != dataVersion
            && (!allowHigherProgramVersion || programVersion <= dataVersion));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool TryUpdateDataStamp(CBBusContext* context, CSGString* sProgramVersion, bool* UnableToUpdateDataStampAsNotExclusivelyLoggedin, [MarshalAs(UnmanagedType.U1)] bool bDisplayMessageIfAccessDenied)
    {
        // StampDataVersion is tried only after IsCompatibleWithDataVersion succeeds. When
        // IsCompatibleWithDataVersion fails, the out flag is never written, so the caller must set
        // it before the call.
        bool flag = IsCompatibleWithDataVersion(context, sProgramVersion, true);
        if (flag)
        {
            *UnableToUpdateDataStampAsNotExclusivelyLoggedin = !StampDataVersion(context, sProgramVersion, bDisplayMessageIfAccessDenied);
            // flag becomes true only when stamping succeeded. A compatible version that could not
            // be stamped returns false, with the out flag set to true.
            flag = !*UnableToUpdateDataStampAsNotExclusivelyLoggedin;
        }
        return flag;
    }

    /// <summary>
    /// The context is not read. Any nonzero return from LocaleIsEire gives true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsIrishLocale(CBBusContext* context)
    {
        return LocaleIsEire() != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsFeatureDisabled(CBBusContext* context)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsUpdateRequired(CBBusContext* context)
    {
        // The result is true if either check is set. IsDataUpdatePending is not called when
        // IsProgramUpdatePending already returns true.
        return IsProgramUpdatePending(context) || IsDataUpdatePending(context);
    }

    /// <summary>
    /// Compares only the first 8 bytes of each record, which hold the stored pointer. IsEqualHandle
    /// returns the exact opposite.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsDifferentHandle(NativeLayouts.Record8Bytes57* self, NativeLayouts.Record8Bytes57* _Right)
    {
        return *(long*)self != *(long*)_Right;
    }

    /// <summary>
    /// Copies the 8-byte pointer at the start of self into result and returns result. Nothing past
    /// those 8 bytes is read or written.
    /// </summary>
    internal unsafe static NativeLayouts.Record8Bytes100* CopyIteratorValue(NativeLayouts.Block24Slot48* self, NativeLayouts.Record8Bytes100* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// All teardown of the iterator is done by efue.
    /// </summary>
    internal unsafe static void DestroyIterator(NativeLayouts.Block24Slot48* self)
    {
        efue(self);
    }

    /// <summary>
    /// Reads the first 8 bytes of self as a Dataset address without checking for zero, so a slot
    /// cleared by ResetDatasetHandle yields null.
    /// </summary>
    internal unsafe static DynamoClientLib.Dataset* GetDatasetPointer(NativeLayouts.hiv* self)
    {
        return (DynamoClientLib.Dataset*)(*(long*)self);
    }

    internal unsafe static void ReleaseDataset(NativeLayouts.hiv* self)
    {
        // A zero slot means no dataset is held, and nothing is done. Otherwise DestroyDataset runs
        // before the storage is freed with the same 344-byte size that DeleteDataset uses.
        DynamoClientLib.Dataset* ptr = *(DynamoClientLib.Dataset**)self;
        if (ptr != null)
        {
            DestroyDataset(ptr);
            delete(ptr, 344uL);
        }
    }

    /// <summary>
    /// Like IsDifferentHandle, this compares only the stored 8-byte pointer, and IsEqualEntry
    /// returns the opposite.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsDifferentEntry(NativeLayouts.Record8Bytes60* self, NativeLayouts.Record8Bytes60* _Right)
    {
        return *(long*)self != *(long*)_Right;
    }

    /// <summary>
    /// Same copy as CopyIteratorValue, applied to the entry layout.
    /// </summary>
    internal unsafe static NativeLayouts.Record8Bytes102* CopyFromEntry(NativeLayouts.Block24Slot58* self, NativeLayouts.Record8Bytes102* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal unsafe static void DestroyEntry(NativeLayouts.Block24Slot58* self)
    {
        efuj(self);
    }

    /// <summary>
    /// Rebuilds a GCHandle from the 64-bit value stored in self and casts the handle's Target to
    /// the licence interface. This must only be called while the handle is still allocated, that
    /// is, before FreeLicenceHandle runs on the same slot.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Sage.SBD.Licence.Wrapper.Core.ILicence GetLicenceFromHandle(hiy* self)
    {
        IntPtr handle = new IntPtr(*(long*)self);
        return (Sage.SBD.Licence.Wrapper.Core.ILicence)((GCHandle)handle).Target;
    }

    /// <summary>
    /// Frees the GCHandle stored in self, which ends its reference to the licence object, then
    /// writes zero to the slot. After this, the old handle value can no longer be read from the
    /// slot, so call this once per allocated handle, after its last use.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void FreeLicenceHandle(hiy* self)
    {
        IntPtr handle = new IntPtr(*(long*)self);
        ((GCHandle)handle).Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Returns the buffer address kept in the first slot, as stored by AllocateStringBuffer.
    /// </summary>
    internal unsafe static char* GetStringBuffer(msclr.interop.details.gja* self)
    {
        return (char*)(*(long*)self);
    }

    /// <summary>
    /// Passes the address stored in the first slot to DeleteArray. The slot itself is not cleared,
    /// so GetStringBuffer still returns the same address afterwards.
    /// </summary>
    internal unsafe static void FreeStringBuffer(msclr.interop.details.gja* self)
    {
        DeleteArray(*(void**)self);
    }

    /// <summary>
    /// _size counts two-byte characters, so the byte request is twice that number. For example, 100
    /// characters request 200 bytes.
    /// </summary>
    internal unsafe static msclr.interop.details.gja* AllocateStringBuffer(msclr.interop.details.gja* self, ulong _size)
    {
        ulong size;
        // Doubling any count above long.MaxValue would wrap around, so such counts request
        // ulong.MaxValue bytes rather than a small wrapped size. For example, 2^63 characters
        // would otherwise become 0 bytes.
        if (_size <= long.MaxValue)
        {
            size = 2 * _size;
        }
        else
        {
            size = ulong.MaxValue;
        }
        *(void**)self = NewArray(size);
        return self;
    }

    /// <summary>
    /// True for any non-zero first slot; the object it points to is not examined.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasHandle(NativeLayouts.bdf* self)
    {
        return *(long*)self != 0;
    }

    /// <summary>
    /// Hands the list to DestroyList, which frees the nodes through the head pointer and then the
    /// 24-byte head block.
    /// </summary>
    internal unsafe static void DestroyHandleList(NativeLayouts.hjo* self)
    {
        DestroyList(self);
    }

    /// <summary>
    /// Passes self, viewed as fcu, to etrb together with the enumerator, then returns self for
    /// chaining.
    /// </summary>
    internal unsafe static fcl* InitializeFromEnumerator(fcl* self, Block24Record84* pEnumerator)
    {
        etrb((fcu*)self, pEnumerator);
        return self;
    }

    /// <summary>
    /// DestroySetA through DestroySetF each pass their argument unchanged to a separate teardown
    /// routine, one for each slot layout.
    /// </summary>
    internal unsafe static void DestroySetA(NativeLayouts.Block24Slot44* self)
    {
        efut(self);
    }

    internal unsafe static void DestroySetB(NativeLayouts.Block24Slot41* self)
    {
        efuv(self);
    }

    internal unsafe static void DestroySetC(NativeLayouts.Block24Slot40* self)
    {
        efux(self);
    }

    internal unsafe static void DestroySetD(NativeLayouts.Block24Slot43* self)
    {
        efuz(self);
    }

    internal unsafe static void DestroySetE(NativeLayouts.Block24Slot39* self)
    {
        efvb(self);
    }

    internal unsafe static void DestroySetF(NativeLayouts.Block24Slot38* self)
    {
        efvd(self);
    }

    /// <summary>
    /// If self and _Right are the same address, nothing is done. Otherwise efwq runs on self before
    /// egaj copies from _Right. Without the address check, efwq would run on the very object that
    /// egaj then reads from.
    /// </summary>
    internal unsafe static NativeLayouts.api* AssignApi(NativeLayouts.api* self, NativeLayouts.api* _Right)
    {
        if (self != _Right)
        {
            efwq((NativeLayouts.RawBlock16_28*)self);
            egaj((NativeLayouts.RawBlock16_28*)self, (NativeLayouts.RawBlock16_28*)_Right);
        }
        return self;
    }

    /// <summary>
    /// Same steps as AssignApi, using efwt and egao on the bid layout. AssignBidValue repeats them
    /// on the raw block type.
    /// </summary>
    internal unsafe static NativeLayouts.bid* AssignBid(NativeLayouts.bid* self, NativeLayouts.bid* _Right)
    {
        if (self != _Right)
        {
            efwt((NativeLayouts.RawBlock16_29*)self);
            egao((NativeLayouts.RawBlock16_29*)self, (NativeLayouts.RawBlock16_29*)_Right);
        }
        return self;
    }

    /// <summary>
    /// Passes the same address twice to efzt, once as the base block and once as the cpx part. This
    /// matches CastToBidBase and CastToBidTail, which both return self with no offset.
    /// </summary>
    internal unsafe static void DestroyBid(NativeLayouts.RawBlock16_29* self)
    {
        efzt((NativeLayouts.NativeBlock1633*)self, (NativeLayouts.cpx*)self);
    }

    internal unsafe static void DestroyMap(NativeLayouts.Block24Slot45* self)
    {
        efvk(self);
    }

    internal unsafe static void ReleaseAhd(NativeLayouts.ahd* self)
    {
    }

    /// <summary>
    /// Only the element address is stored. The container pointer is not read, so the iterator keeps
    /// no link back to its container.
    /// </summary>
    internal unsafe static NativeLayouts.Record8Bytes100* InitializeVersionIterator(NativeLayouts.Record8Bytes100* self, RequestLib.VersionInfo* value, NativeLayouts._Container_base0* container)
    {
        *(long*)self = (long)value;
        return self;
    }

    /// <summary>
    /// Stores the EventDontShow element address in the same way as InitializeVersionIterator. The
    /// container argument is not read.
    /// </summary>
    internal unsafe static NativeLayouts.Record8Bytes102* InitializeEventIterator(NativeLayouts.Record8Bytes102* self, UtilsLib.EventDontShow* value, NativeLayouts._Container_base0* container)
    {
        *(long*)self = (long)value;
        return self;
    }

    internal unsafe static void DestroyNodeList(hjm* self)
    {
        exwg((NativeBlock0284*)self);
    }

    /// <summary>
    /// Both AssignNodeList and AssignNodeListAlt hand self and other straight to exwh and return
    /// self. No self-assignment check is made at this level.
    /// </summary>
    [SpecialName]
    internal unsafe static hjm* AssignNodeList(hjm* self, hjm* other)
    {
        exwh((NativeBlock0284*)self, (NativeBlock0284*)other);
        return self;
    }

    internal unsafe static hjm* AssignNodeListAlt(hjm* self, hjm* other)
    {
        exwh((NativeBlock0284*)self, (NativeBlock0284*)other);
        return self;
    }

    /// <summary>
    /// Two handles count as equal when their first 8 bytes, the stored address, match.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEqualHandle(NativeLayouts.Record8Bytes57* self, NativeLayouts.Record8Bytes57* _Right)
    {
        return *(long*)self == *(long*)_Right;
    }

    /// <summary>
    /// Stores _Parg as the handle value. _Pvector is not read.
    /// </summary>
    internal unsafe static NativeLayouts.Record8Bytes57* InitializeVersionHandle(NativeLayouts.Record8Bytes57* self, RequestLib.VersionInfo* _Parg, NativeLayouts._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    /// <summary>
    /// Returns the same address under another pointer type. No offset is added, and the same holds
    /// for every Cast helper below.
    /// </summary>
    internal unsafe static NativeLayouts.hke* CastToContainer(NativeLayouts.NativeBlock8Part01* self)
    {
        return (NativeLayouts.hke*)self;
    }

    /// <summary>
    /// Unlike ReleaseDataset, which reads the address from its slot, this takes the address
    /// directly and ignores self. A null address does nothing; otherwise the dataset is destroyed
    /// and its 344 bytes are freed.
    /// </summary>
    internal unsafe static void ReleaseDatasetPointer(NativeLayouts.hke* self, DynamoClientLib.Dataset* _Ptr)
    {
        if (_Ptr != null)
        {
            DestroyDataset(_Ptr);
            delete(_Ptr, 344uL);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEqualEntry(NativeLayouts.Record8Bytes60* self, NativeLayouts.Record8Bytes60* _Right)
    {
        return *(long*)self == *(long*)_Right;
    }

    internal unsafe static NativeLayouts.Record8Bytes60* InitializeEntry(NativeLayouts.Record8Bytes60* self, UtilsLib.EventDontShow* _Parg, NativeLayouts._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    /// <summary>
    /// Reads the directory enumeration pointer from the first slot without a null check.
    /// GetDirEnumImplFromBdf and GetDirEnumImplAlt do the same for the bdf layout.
    /// </summary>
    internal unsafe static NativeLayouts.filesystem._Dir_enum_impl* GetDirEnumImpl(NativeLayouts.bdg* self)
    {
        return (NativeLayouts.filesystem._Dir_enum_impl*)(*(long*)self);
    }

    /// <summary>
    /// exvh receives self, viewed as hjk, together with the enumerator, and self is returned for
    /// chaining.
    /// </summary>
    internal unsafe static hiq* InitializeFromIterator(hiq* self, Block24Record79* pEnumerator)
    {
        exvh((hjk*)self, pEnumerator);
        return self;
    }

    internal unsafe static NativeLayouts.hkf* CastToListBase(NativeLayouts.hjo* self)
    {
        return (NativeLayouts.hkf*)self;
    }

    internal unsafe static NativeLayouts.hkf* CastToListBaseAlt(NativeLayouts.hjo* self)
    {
        return (NativeLayouts.hkf*)self;
    }

    internal unsafe static void DestroyList(NativeLayouts.hjo* self)
    {
        // The nodes are released through the head pointer stored in the first slot before that
        // 24-byte head block is freed. In the other order FreeListNodes would read freed memory.
        FreeListNodes((NativeLayouts.hkf*)self, *(NativeLayouts.hkp**)self);
        delete(*(void**)self, 24uL);
    }

    /// <summary>
    /// result receives the list's first-slot pointer, the same head pointer that DestroyList passes
    /// to FreeListNodes.
    /// </summary>
    internal unsafe static NativeLayouts.hii* CopyListIterator(NativeLayouts.hjo* self, NativeLayouts.hii* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Returns self and ignores _Al.
    /// </summary>
    internal unsafe static NativeLayouts.hkf* SelectAllocator(NativeLayouts.hkf* self, NativeLayouts.hkf* _Al)
    {
        return self;
    }

    internal unsafe static NativeLayouts.hkh* CastToSetA(NativeLayouts.Block24Slot44* self)
    {
        return (NativeLayouts.hkh*)self;
    }

    internal unsafe static NativeLayouts.hki* CastToSetB(NativeLayouts.Block24Slot41* self)
    {
        return (NativeLayouts.hki*)self;
    }

    internal unsafe static NativeLayouts.hkj* CastToSetC(NativeLayouts.Block24Slot40* self)
    {
        return (NativeLayouts.hkj*)self;
    }

    internal unsafe static NativeLayouts.hkk* CastToSetD(NativeLayouts.Block24Slot43* self)
    {
        return (NativeLayouts.hkk*)self;
    }

    internal unsafe static NativeLayouts.hkl* CastToSetE(NativeLayouts.Block24Slot39* self)
    {
        return (NativeLayouts.hkl*)self;
    }

    internal unsafe static NativeLayouts.hkm* CastToSetF(NativeLayouts.Block24Slot38* self)
    {
        return (NativeLayouts.hkm*)self;
    }

    /// <summary>
    /// Same check and call order as AssignApi, written with an early return for the self-assignment
    /// case.
    /// </summary>
    internal unsafe static NativeLayouts.RawBlock16_28* AssignAqp(NativeLayouts.RawBlock16_28* self, NativeLayouts.RawBlock16_28* _Right)
    {
        if (self == _Right)
        {
            return self;
        }
        efwq(self);
        egaj(self, _Right);
        return self;
    }

    internal unsafe static NativeLayouts.NativeBlock1633* CastToBidBase(NativeLayouts.RawBlock16_29* self)
    {
        return (NativeLayouts.NativeBlock1633*)self;
    }

    internal unsafe static NativeLayouts.NativeBlock1633* CastToBidBaseAlt(NativeLayouts.RawBlock16_29* self)
    {
        return (NativeLayouts.NativeBlock1633*)self;
    }

    internal unsafe static NativeLayouts.cpx* CastToBidTail(NativeLayouts.RawBlock16_29* self)
    {
        return (NativeLayouts.cpx*)self;
    }

    internal unsafe static NativeLayouts.RawBlock16_29* AssignBidValue(NativeLayouts.RawBlock16_29* self, NativeLayouts.RawBlock16_29* _Right)
    {
        if (self == _Right)
        {
            return self;
        }
        efwt(self);
        egao(self, _Right);
        return self;
    }

    internal unsafe static NativeLayouts.hkn* CastToMapBase(NativeLayouts.Block24Slot45* self)
    {
        return (NativeLayouts.hkn*)self;
    }

    internal unsafe static NativeLayouts.hkn* CastToMapBaseAlt(NativeLayouts.Block24Slot45* self)
    {
        return (NativeLayouts.hkn*)self;
    }

    /// <summary>
    /// Example: flags of 1 or 3 destroy and free the dataset, while 0 or 2 only destroy it and
    /// leave the 344 bytes for the caller to release.
    /// </summary>
    internal unsafe static void* DeleteDataset(DynamoClientLib.Dataset* dataset, uint flags)
    {
        DestroyDataset(dataset);
        // DestroyDataset always runs. Bit 0 of flags decides whether the 344-byte storage is also
        // freed. The pointer is returned either way, so after a freeing call it must not be
        // dereferenced.
        if ((flags & 1) != 0)
        {
            delete(dataset, 344uL);
        }
        return dataset;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.hkf* AssignAllocator(NativeLayouts.hkf* self, NativeLayouts.hkf* other)
    {
        return self;
    }

    /// <summary>
    /// Keeps only the node pointer; _Plist is not stored.
    /// </summary>
    internal unsafe static NativeLayouts.hii* InitializeListIterator(NativeLayouts.hii* self, NativeLayouts.hkp* _Pnode, NativeLayouts.hkq* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    internal unsafe static void CheckHandleCompatibility(NativeLayouts.Record8Bytes57* self, NativeLayouts.Record8Bytes57* _Right)
    {
    }

    internal unsafe static NativeLayouts.hkr* CastToIteratorBase(NativeLayouts.Block24Slot48* self)
    {
        return (NativeLayouts.hkr*)self;
    }

    internal unsafe static void CheckEntryCompatibility(NativeLayouts.Record8Bytes60* self, NativeLayouts.Record8Bytes60* _Right)
    {
    }

    internal unsafe static NativeLayouts.hks* CastToEntryBase(NativeLayouts.Block24Slot58* self)
    {
        return (NativeLayouts.hks*)self;
    }

    internal unsafe static NativeLayouts.hkf* CastToStringBase(NativeLayouts.NativeBlock16Part062* self)
    {
        return (NativeLayouts.hkf*)self;
    }

    internal unsafe static NativeLayouts.hkf* CastToStringBaseAlt(NativeLayouts.NativeBlock16Part062* self)
    {
        return (NativeLayouts.hkf*)self;
    }

    /// <summary>
    /// CastToSetG through CastToSetL return the same hkh through hkm views as CastToSetA through
    /// CastToSetF. Each NativeBlock24Part type therefore shares its view with one Block24Slot type.
    /// </summary>
    internal unsafe static NativeLayouts.hkh* CastToSetG(NativeLayouts.NativeBlock24Part09* self)
    {
        return (NativeLayouts.hkh*)self;
    }

    internal unsafe static NativeLayouts.hki* CastToSetH(NativeLayouts.NativeBlock24Part06* self)
    {
        return (NativeLayouts.hki*)self;
    }

    internal unsafe static NativeLayouts.hkj* CastToSetI(NativeLayouts.NativeBlock24Part05* self)
    {
        return (NativeLayouts.hkj*)self;
    }

    internal unsafe static NativeLayouts.hkk* CastToSetJ(NativeLayouts.NativeBlock24Part08* self)
    {
        return (NativeLayouts.hkk*)self;
    }

    internal unsafe static NativeLayouts.hkl* CastToSetK(NativeLayouts.NativeBlock24Part04* self)
    {
        return (NativeLayouts.hkl*)self;
    }

    internal unsafe static NativeLayouts.hkm* CastToSetL(NativeLayouts.NativeBlock24Part03* self)
    {
        return (NativeLayouts.hkm*)self;
    }

    internal unsafe static void AssignBic(NativeLayouts.bic* self, NativeLayouts.bic* _Right)
    {
    }

    internal unsafe static NativeLayouts.ard* CastToArd(NativeLayouts.RawBlock16_28* self)
    {
        return (NativeLayouts.ard*)self;
    }

    internal unsafe static NativeLayouts.cpx* CastToCpx(NativeLayouts.NativeBlock16Part39* self)
    {
        return (NativeLayouts.cpx*)self;
    }

    internal unsafe static NativeLayouts.cpx* CastToCpxFromBid(NativeLayouts.RawBlock16_29* self)
    {
        return (NativeLayouts.cpx*)self;
    }

    internal unsafe static NativeLayouts.ard* CastToArdFromBid(NativeLayouts.RawBlock16_29* self)
    {
        return (NativeLayouts.ard*)self;
    }

    internal unsafe static NativeLayouts.ard* CastToArdFromBidAlt(NativeLayouts.RawBlock16_29* self)
    {
        return (NativeLayouts.ard*)self;
    }

    internal unsafe static NativeLayouts.hkn* CastToHkn(NativeLayouts.NativeBlock24Part10* self)
    {
        return (NativeLayouts.hkn*)self;
    }

    internal unsafe static NativeLayouts.hkn* CastToHknAlt(NativeLayouts.NativeBlock24Part10* self)
    {
        return (NativeLayouts.hkn*)self;
    }

    internal unsafe static NativeLayouts.hkr* CastToHkr(NativeLayouts.NativeBlock24Part12* self)
    {
        return (NativeLayouts.hkr*)self;
    }

    internal unsafe static NativeLayouts.hks* CastToHks(NativeLayouts.NativeBlock24Part21* self)
    {
        return (NativeLayouts.hks*)self;
    }

    internal unsafe static NativeLayouts.ard* CastToArdFromArq(NativeLayouts.arq* self)
    {
        return (NativeLayouts.ard*)self;
    }

    internal unsafe static void AssignArg(NativeLayouts.NativeBlock1632* self, NativeLayouts.arv* _Ptr)
    {
    }

    internal unsafe static NativeLayouts.ard* CastToArdFromHld(NativeLayouts.hld* self)
    {
        return (NativeLayouts.ard*)self;
    }

    internal unsafe static NativeLayouts.ard* CastToArdFromHldAlt(NativeLayouts.hld* self)
    {
        return (NativeLayouts.ard*)self;
    }

    internal unsafe static NativeLayouts.cpx* CastToCpxAlt(NativeLayouts.NativeBlock16Part39* self)
    {
        return (NativeLayouts.cpx*)self;
    }

    internal unsafe static void AssignCpw(NativeLayouts.NativeBlock1633* self, NativeLayouts.cqd* _Ptr)
    {
    }

    /// <summary>
    /// True when at least one bit of _Elements is also set in _Left. If _Elements has two bits and
    /// only one appears in _Left, this passes but HasAllStatsFlags fails. An empty _Elements always
    /// gives false here.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasAnyStatsFlag(__std_fs_stats_flags _Left, __std_fs_stats_flags _Elements)
    {
        return (_Left & _Elements) != 0;
    }

    /// <summary>
    /// Overwrites *_Val with the new handle and returns the old one. Nothing is closed here, so the
    /// caller takes over the previous handle.
    /// </summary>
    internal unsafe static __std_fs_dir_handle ExchangeDirHandle(__std_fs_dir_handle* _Val, __std_fs_dir_handle* _New_val)
    {
        __std_fs_dir_handle previous = *_Val;
        *_Val = *_New_val;
        return previous;
    }

    /// <summary>
    /// True only when every bit of _Elements is in _Left. An empty _Elements always gives true,
    /// because zero masked with anything is zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasAllStatsFlags(__std_fs_stats_flags _Left, __std_fs_stats_flags _Elements)
    {
        return (_Left & _Elements) == _Elements;
    }

    internal unsafe static NativeLayouts.filesystem._Dir_enum_impl* GetDirEnumImplFromBdf(NativeLayouts.bdf* self)
    {
        return (NativeLayouts.filesystem._Dir_enum_impl*)(*(long*)self);
    }

    /// <summary>
    /// Same any-bit test as HasAnyStatsFlag, applied to directory options.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasAnyDirectoryOption(NativeLayouts.filesystem.directory_options _Left, NativeLayouts.filesystem.directory_options _Elements)
    {
        return (_Left & _Elements) != 0;
    }

    internal unsafe static NativeLayouts.filesystem._Find_file_handle* GetFindFileHandle(NativeLayouts.filesystem._Find_file_handle* _Arg)
    {
        return _Arg;
    }

    internal unsafe static NativeLayouts.filesystem._Dir_enum_impl* GetDirEnumImplAlt(NativeLayouts.bdf* self)
    {
        return (NativeLayouts.filesystem._Dir_enum_impl*)(*(long*)self);
    }

    /// <summary>
    /// Compares the stored enumeration pointers, so two empty (zero) slots compare as not
    /// different.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsDifferentDirEnum(NativeLayouts.bdf* _Left, NativeLayouts.bdf* _Right)
    {
        return *(long*)_Left != *(long*)_Right;
    }

    internal unsafe static NativeLayouts.filesystem._Dir_enum_impl._Creator* GetDirEnumCreator(NativeLayouts.filesystem._Dir_enum_impl._Creator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The destination size of 10 passed to strcpy_s includes the terminator, so at most 9
    /// characters fit. The return is the strcpy_s status, which is 0 on success.
    /// </summary>
    internal unsafe static int CopyStringBounded10(f.hle* _Destination, sbyte* _Source)
    {
        return strcpy_s((sbyte*)_Destination, 10uL, _Source);
    }

    /// <summary>
    /// Same as CopyStringBounded10 but with an 8-byte destination, so at most 7 characters plus the
    /// terminator.
    /// </summary>
    internal unsafe static int CopyStringBounded8(f.fac* _Destination, sbyte* _Source)
    {
        return strcpy_s((sbyte*)_Destination, 8uL, _Source);
    }

    /// <summary>
    /// The 12-byte limit fits any decimal int. For example, -2147483648 takes 11 characters plus
    /// the terminator. The return is the _itoa_s status.
    /// </summary>
    internal unsafe static int IntToStringBuffer(int _Value, f.aia* _Buffer, int _Radix)
    {
        return _itoa_s(_Value, (sbyte*)_Buffer, 12uL, _Radix);
    }

    /// <summary>
    /// Reads the element address held by the iterator; GetEventDontShowPointerAlt does exactly the
    /// same.
    /// </summary>
    internal unsafe static UtilsLib.EventDontShow* GetEventDontShowPointer(NativeLayouts.Record8Bytes102* _It)
    {
        return (UtilsLib.EventDontShow*)(*(long*)_It);
    }

    internal unsafe static UtilsLib.EventDontShow* GetEventDontShowPointerAlt(NativeLayouts.Record8Bytes102* _It)
    {
        return (UtilsLib.EventDontShow*)(*(long*)_It);
    }

    /// <summary>
    /// Only clears the slot. Unlike ReleaseDataset, the dataset it pointed to is neither destroyed
    /// nor freed.
    /// </summary>
    internal unsafe static NativeLayouts.hiv* ResetDatasetHandle(NativeLayouts.hiv* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Reads the VersionInfo address held by the iterator; the Alt version and GetVersionInfoValue
    /// do the same.
    /// </summary>
    internal unsafe static RequestLib.VersionInfo* GetVersionInfoPointer(NativeLayouts.Record8Bytes100* _It)
    {
        return (RequestLib.VersionInfo*)(*(long*)_It);
    }

    internal unsafe static RequestLib.VersionInfo* GetVersionInfoPointerAlt(NativeLayouts.Record8Bytes100* _It)
    {
        return (RequestLib.VersionInfo*)(*(long*)_It);
    }

    /// <summary>
    /// The Return helpers in this file hand back their argument unchanged.
    /// </summary>
    internal unsafe static NativeLayouts.hlg* ReturnHlgValue(NativeLayouts.hlg* _Val)
    {
        return _Val;
    }

    internal unsafe static NativeLayouts.hlh* ReturnHlhValue(NativeLayouts.hlh* _Val)
    {
        return _Val;
    }

    internal unsafe static NativeLayouts.bdf* ReturnBdfArg(NativeLayouts.bdf* _Arg)
    {
        return _Arg;
    }

    internal unsafe static NativeLayouts.hjo* ReturnHjoValue(NativeLayouts.hjo* _Val)
    {
        return _Val;
    }

    internal unsafe static void SwapAllocatorState(NativeLayouts.hkf* _Left, NativeLayouts.hkf* _Right)
    {
    }

    /// <summary>
    /// Forwards the list and the two iterators, passed by value, to AssignListNodes.
    /// </summary>
    internal unsafe static void AssignListRange(NativeLayouts.hjo* self, NativeLayouts.hii _First, NativeLayouts.hii _Last)
    {
        AssignListNodes(self, _First, _Last);
    }

    internal unsafe static NativeLayouts.hii* ReturnIteratorValue(NativeLayouts.hii* _It)
    {
        return _It;
    }

    internal unsafe static NativeLayouts.hkh* ReturnHkhValue(NativeLayouts.hkh* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reads the new pointer through an untyped pointer, stores it typed in *_Val, and returns the
    /// previous pointer. Nothing is freed here. The same exchange is repeated below for
    /// EventDontShowData, EventData, FailureMessage, EmailNotifications and Bank.
    /// </summary>
    internal unsafe static DatabaseLib.ServiceSyncSettings* ExchangeServiceSyncSettings(DatabaseLib.ServiceSyncSettings** _Val, void** _New_val)
    {
        DatabaseLib.ServiceSyncSettings* previous = *_Val;
        *_Val = (DatabaseLib.ServiceSyncSettings*)*_New_val;
        return previous;
    }

    internal unsafe static NativeLayouts.hki* ReturnHkiValue(NativeLayouts.hki* _Arg)
    {
        return _Arg;
    }

    internal unsafe static ConversionLib.EventDontShowData* ExchangeEventDontShowData(ConversionLib.EventDontShowData** _Val, void** _New_val)
    {
        ConversionLib.EventDontShowData* previous = *_Val;
        *_Val = (ConversionLib.EventDontShowData*)*_New_val;
        return previous;
    }

    internal unsafe static NativeLayouts.hkj* ReturnHkjValue(NativeLayouts.hkj* _Arg)
    {
        return _Arg;
    }

    internal unsafe static ConversionLib.EventData* ExchangeEventData(ConversionLib.EventData** _Val, void** _New_val)
    {
        ConversionLib.EventData* previous = *_Val;
        *_Val = (ConversionLib.EventData*)*_New_val;
        return previous;
    }

    internal unsafe static NativeLayouts.hkk* ReturnHkkValue(NativeLayouts.hkk* _Arg)
    {
        return _Arg;
    }

    internal unsafe static DatabaseLib.FailureMessage* ExchangeFailureMessage(DatabaseLib.FailureMessage** _Val, void** _New_val)
    {
        DatabaseLib.FailureMessage* previous = *_Val;
        *_Val = (DatabaseLib.FailureMessage*)*_New_val;
        return previous;
    }

    internal unsafe static NativeLayouts.hkl* ReturnHklValue(NativeLayouts.hkl* _Arg)
    {
        return _Arg;
    }

    internal unsafe static ConversionLib.EmailNotifications* ExchangeEmailNotifications(ConversionLib.EmailNotifications** _Val, void** _New_val)
    {
        ConversionLib.EmailNotifications* previous = *_Val;
        *_Val = (ConversionLib.EmailNotifications*)*_New_val;
        return previous;
    }

    internal unsafe static NativeLayouts.hkm* ReturnHkmValue(NativeLayouts.hkm* _Arg)
    {
        return _Arg;
    }

    internal unsafe static ConversionLib.Bank* ExchangeBank(ConversionLib.Bank** _Val, void** _New_val)
    {
        ConversionLib.Bank* previous = *_Val;
        *_Val = (ConversionLib.Bank*)*_New_val;
        return previous;
    }

    internal unsafe static SecurityLib.hli* ReturnHliValue(SecurityLib.hli* _Arg)
    {
        return _Arg;
    }

    internal unsafe static NativeLayouts.Block24Slot45* ReturnHjzValue(NativeLayouts.Block24Slot45* _Val)
    {
        return _Val;
    }

    internal unsafe static void SwapHknState(NativeLayouts.hkn* _Left, NativeLayouts.hkn* _Right)
    {
    }

    internal unsafe static void DestroyEventDontShowRange(UtilsLib.EventDontShow* _First, UtilsLib.EventDontShow* _Last, NativeLayouts.hks* _Al)
    {
    }

    /// <summary>
    /// Frees a list node as a 24-byte block, the same size DestroyList uses for the head. _Al is
    /// not used.
    /// </summary>
    internal unsafe static void DeallocateNodeBlock(NativeLayouts.hkf* _Al, NativeLayouts.hkp* _Ptr)
    {
        delete(_Ptr, 24uL);
    }

    internal unsafe static NativeLayouts.RawBlock16_28* ReturnAqpValue(NativeLayouts.RawBlock16_28* _Val)
    {
        return _Val;
    }

    internal unsafe static void SwapArh(NativeLayouts.arh* _Left, NativeLayouts.arh* _Right)
    {
    }

    internal unsafe static NativeLayouts.NativeBlock1633* ReturnCpwValue(NativeLayouts.NativeBlock1633* _Val)
    {
        return _Val;
    }

    internal unsafe static NativeLayouts.NativeBlock1633* ReturnCpwValueAlt(NativeLayouts.NativeBlock1633* _Val)
    {
        return _Val;
    }

    internal unsafe static NativeLayouts.RawBlock16_29* ReturnBidValue(NativeLayouts.RawBlock16_29* _Val)
    {
        return _Val;
    }

    internal unsafe static void SwapCpx(NativeLayouts.cpx* _Left, NativeLayouts.cpx* _Right)
    {
    }

    /// <summary>
    /// Swaps the two pointers through a temporary. Passing the same address for both leaves the
    /// value unchanged.
    /// </summary>
    internal unsafe static void SwapDirEnumImpl(NativeLayouts.filesystem._Dir_enum_impl** _Left, NativeLayouts.filesystem._Dir_enum_impl** _Right)
    {
        NativeLayouts.filesystem._Dir_enum_impl* ptr = *_Left;
        *_Left = *_Right;
        *_Right = ptr;
    }

    /// <summary>
    /// AssignHkh through AssignHkn copy nothing from other and only return self.
    /// </summary>
    [SpecialName]
    internal unsafe static NativeLayouts.hkh* AssignHkh(NativeLayouts.hkh* self, NativeLayouts.hkh* other)
    {
        return self;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.hki* AssignHki(NativeLayouts.hki* self, NativeLayouts.hki* other)
    {
        return self;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.hkj* AssignHkj(NativeLayouts.hkj* self, NativeLayouts.hkj* other)
    {
        return self;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.hkk* AssignHkk(NativeLayouts.hkk* self, NativeLayouts.hkk* other)
    {
        return self;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.hkl* AssignHkl(NativeLayouts.hkl* self, NativeLayouts.hkl* other)
    {
        return self;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.hkm* AssignHkm(NativeLayouts.hkm* self, NativeLayouts.hkm* other)
    {
        return self;
    }

    [SpecialName]
    internal unsafe static NativeLayouts.hkn* AssignHkn(NativeLayouts.hkn* self, NativeLayouts.hkn* other)
    {
        return self;
    }

    internal unsafe static RequestLib.VersionInfo* GetVersionInfoValue(NativeLayouts.Record8Bytes100* self)
    {
        return (RequestLib.VersionInfo*)(*(long*)self);
    }

    internal unsafe static NativeLayouts.hkr* ReturnHkrValue(NativeLayouts.hkr* self)
    {
        return self;
    }

    internal unsafe static UtilsLib.EventDontShow* GetEventDontShowValue(NativeLayouts.Record8Bytes102* self)
    {
        return (UtilsLib.EventDontShow*)(*(long*)self);
    }

    internal unsafe static NativeLayouts.hks* ReturnHksValue(NativeLayouts.hks* self)
    {
        return self;
    }

    internal unsafe static NativeLayouts.hkh* ReturnHkhValueAlt(NativeLayouts.hkh* self)
    {
        return self;
    }

    internal unsafe static NativeLayouts.hki* ReturnHkiValueAlt(NativeLayouts.hki* self)
    {
        return self;
    }

    internal unsafe static NativeLayouts.hkj* ReturnHkjValueAlt(NativeLayouts.hkj* self)
    {
        return self;
    }

    internal unsafe static NativeLayouts.hkk* ReturnHkkValueAlt(NativeLayouts.hkk* self)
    {
        return self;
    }

    internal unsafe static NativeLayouts.hkl* ReturnHklValueAlt(NativeLayouts.hkl* self)
    {
        return self;
    }

    internal unsafe static NativeLayouts.hkm* ReturnHkmValueAlt(NativeLayouts.hkm* self)
    {
        return self;
    }

    internal unsafe static NativeLayouts.cqd* AllocateCpxBlock(NativeLayouts.cpx* self, ulong _Count)
    {
        // The limit is the largest count whose size, at 96 bytes each, still fits in 64 bits.
        // 192153584101141162 × 96 = 18446744073709551552, and one more element would wrap to a
        // small byte count. Larger counts go to ThrowVectorTooLong before any multiplication.
        if (_Count > 192153584101141162uL)
        {
            ThrowVectorTooLong();
        }
        // The limit check above means this product cannot wrap. For example, 42 elements need 4032
        // bytes and go through @new, while 43 elements need 4128 bytes and go through
        // AllocateLargeBlock.
        ulong cb = _Count * 96;
        void* ptr;
        // Requests of 4096 bytes or more go through AllocateLargeBlock, and smaller non-empty ones
        // through @new. A zero count returns null and allocates nothing.
        if (cb >= 4096)
        {
            ptr = AllocateLargeBlock(cb);
        }
        else if (cb != 0)
        {
            ptr = @new(cb);
        }
        else
        {
            ptr = null;
        }
        return (NativeLayouts.cqd*)ptr;
    }

    /// <summary>
    /// Returns a fixed limit that does not depend on self. GetMaxSizeHkn returns the same value.
    /// </summary>
    internal unsafe static ulong GetMaxSizeHjz(NativeLayouts.Block24Slot45* self)
    {
        return 329406144173384850uL;
    }

    internal unsafe static ulong GetMaxSizeHkn(NativeLayouts.hkn* self)
    {
        return 329406144173384850uL;
    }

    internal unsafe static CBBusContext* ReturnBusContext(CBBusContext* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void DestroyEventDontShowIterRange(NativeLayouts.Record8Bytes102* _First, NativeLayouts.Record8Bytes102* _Last)
    {
    }

    /// <summary>
    /// Copies the pointer stored at _UIt into the iterator slot, giving the same result as
    /// InitializeEventIterator with that address.
    /// </summary>
    internal unsafe static void AssignEventDontShowIterator(NativeLayouts.Record8Bytes102* _It, UtilsLib.EventDontShow** _UIt)
    {
        *(long*)_It = *(long*)_UIt;
    }

    /// <summary>
    /// Zeroes the single 8-byte slot so that it holds no pointer. The tag argument is not read.
    /// </summary>
    internal unsafe static NativeLayouts.NativeBlock8Part01* InitializeEmptyContainer(NativeLayouts.NativeBlock8Part01* self, NativeLayouts._Zero_then_variadic_args_t tag)
    {
        *(long*)self = 0L;
        return self;
    }

    internal unsafe static void DestroyVersionIterRange(NativeLayouts.Record8Bytes100* _First, NativeLayouts.Record8Bytes100* _Last)
    {
    }

    /// <summary>
    /// Copies the pointer stored at _UIt into the iterator slot, matching
    /// InitializeVersionIterator.
    /// </summary>
    internal unsafe static void AssignVersionIterator(NativeLayouts.Record8Bytes100* _It, RequestLib.VersionInfo** _UIt)
    {
        *(long*)_It = *(long*)_UIt;
    }

    internal unsafe static void DestroyListIterRange(NativeLayouts.hii* _First, NativeLayouts.hii* _Last)
    {
    }

    internal unsafe static NativeLayouts.hkf* ReturnHkfValue(NativeLayouts.hkf* _Arg)
    {
        return _Arg;
    }

    internal unsafe static NativeLayouts.hii* ReturnHiiValue(NativeLayouts.hii* _Arg)
    {
        return _Arg;
    }

    internal unsafe static NativeLayouts.hkh* ReturnHkhValueB(NativeLayouts.hkh* _Arg)
    {
        return _Arg;
    }

    internal unsafe static DatabaseLib.ServiceSyncSettings** ReturnServiceSyncSettingsPtr(DatabaseLib.ServiceSyncSettings** _Arg)
    {
        return _Arg;
    }

    internal unsafe static NativeLayouts.hki* ReturnHkiValueB(NativeLayouts.hki* _Arg)
    {
        return _Arg;
    }

    internal unsafe static ConversionLib.EventDontShowData** ReturnEventDontShowDataPtr(ConversionLib.EventDontShowData** _Arg)
    {
        return _Arg;
    }

    internal unsafe static NativeLayouts.hkj* ReturnHkjValueB(NativeLayouts.hkj* _Arg)
    {
        return _Arg;
    }

    internal unsafe static ConversionLib.EventData** ReturnEventDataPtr(ConversionLib.EventData** _Arg)
    {
        return _Arg;
    }

    internal unsafe static NativeLayouts.hkk* ReturnHkkValueB(NativeLayouts.hkk* _Arg)
    {
        return _Arg;
    }

    internal unsafe static DatabaseLib.FailureMessage** ReturnFailureMessagePtr(DatabaseLib.FailureMessage** _Arg)
    {
        return _Arg;
    }

    internal unsafe static NativeLayouts.hkl* ReturnHklValueB(NativeLayouts.hkl* _Arg)
    {
        return _Arg;
    }

    internal unsafe static ConversionLib.EmailNotifications** ReturnEmailNotificationsPtr(ConversionLib.EmailNotifications** _Arg)
    {
        return _Arg;
    }

    internal unsafe static NativeLayouts.hkm* ReturnHkmValueB(NativeLayouts.hkm* _Arg)
    {
        return _Arg;
    }

    internal unsafe static ConversionLib.Bank** ReturnBankPtr(ConversionLib.Bank** _Arg)
    {
        return _Arg;
    }

    internal unsafe static SecurityLib.hli* ReturnHliValueB(SecurityLib.hli* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Passes 96 as the size to delete. _Al is not read.
    /// </summary>
    internal unsafe static void DeallocateCpxBlock(NativeLayouts.cpx* _Al, NativeLayouts.cqd* _Ptr)
    {
        delete(_Ptr, 96uL);
    }
}
