// The module's access-option model: the record that a ledger access holds, with one stored
// level per access-option type and one criteria state per ledger, and the functions that reach
// them. Types 260 and 375 share one level.
namespace nseCriteriaState
{
    // The low bit is the "on" half and the next bit the "pending" half.
    internal enum eCriteriaState
    {
        /// <summary>
        /// States combine bitwise: On | Pending is 1 | 2 = 3, which is OnPending, and state &amp;
        /// Pending is nonzero for both Pending and OnPending.
        /// </summary>
        Off = 0,
        On = 1,
        Pending = 2,
        OnPending = 3,
    }
}

// A derived record starts with its base, so a CBAccess* is also a CDPersistentAccess*.
internal struct CBAccess
{
    /// <summary>
    /// SetCriteriaState casts its CBAccess* straight to CDPersistentAccess*, which reaches this
    /// field only because it is first; a field declared above it would shift every level and state
    /// that the cast lands on.
    /// </summary>
    internal CDPersistentAccess PersistentAccess;
}

/// <summary>
/// Holds only the access-option map, so a CDPersistentAccess* and the map pointer from
/// GetAccessOptionsMap share one address.
/// </summary>
internal struct CDPersistentAccess
{
    internal accessoptionsmap AccessOptions;
}

/// <summary>
/// Twenty-eight one-byte levels, one per access-option type, then 27 criteria states: four stored
/// directly here and 23 in the nested criteria record. Type 260 has a level but no criteria state.
/// </summary>
internal struct accessoptionsmap
{
    /// <summary>
    /// Each level is an sbyte, -128 to 127; setters and readers move it unchanged, so a reader
    /// returns exactly the byte last stored, negative values included.
    /// </summary>
    internal sbyte Level83;
    internal sbyte Level256;
    internal sbyte Level257;
    internal sbyte Level258;
    internal sbyte Level259;
    /// <summary>
    /// This level has no matching criteria state: SetCriteriaState has no case for 260 and returns
    /// false for that ledger, and no criteria reader reads one.
    /// </summary>
    internal sbyte Level260;  // also type 375
    internal sbyte Level261;
    internal sbyte Level267;
    internal sbyte Level268;
    internal sbyte Level285;
    internal sbyte Level288;
    internal sbyte Level306;
    internal sbyte Level329;
    internal sbyte Level334;
    internal sbyte Level335;
    internal sbyte Level338;
    internal sbyte Level339;
    internal sbyte Level344;
    internal sbyte Level362;
    internal sbyte Level363;
    internal sbyte Level379;
    internal sbyte Level380;
    internal sbyte Level381;
    internal sbyte Level382;
    internal sbyte Level383;
    internal sbyte Level384;
    internal sbyte Level385;
    internal sbyte Level386;
    /// <summary>
    /// These four states sit in the map itself rather than in criteria; SetCriteriaState and the
    /// readers epur, epuu, epun and epum reach them through the map pointer, so moving them into
    /// criteria means changing all of those together.
    /// </summary>
    internal nseCriteriaState.eCriteriaState Criteria285;
    internal nseCriteriaState.eCriteriaState Criteria288;
    internal nseCriteriaState.eCriteriaState Criteria379;
    internal nseCriteriaState.eCriteriaState Criteria380;
    /// <summary>
    /// Kept last; GetCriteria returns its address, and the other 23 ledgers are read and written
    /// through that pointer.
    /// </summary>
    internal criteria Criteria;
}

/// <summary>
/// The 23 criteria states the map does not hold directly: there is no entry here for 260, 285, 288,
/// 379 or 380.
/// </summary>
internal struct criteria
{
    /// <summary>
    /// Zero, that is Off, in a defaulted record; case 83 of SetCriteriaState and the reader epup
    /// both use this field.
    /// </summary>
    internal nseCriteriaState.eCriteriaState Criteria83;
    internal nseCriteriaState.eCriteriaState Criteria256;
    internal nseCriteriaState.eCriteriaState Criteria257;
    internal nseCriteriaState.eCriteriaState Criteria258;
    internal nseCriteriaState.eCriteriaState Criteria259;
    internal nseCriteriaState.eCriteriaState Criteria261;
    internal nseCriteriaState.eCriteriaState Criteria267;
    internal nseCriteriaState.eCriteriaState Criteria268;
    internal nseCriteriaState.eCriteriaState Criteria306;
    internal nseCriteriaState.eCriteriaState Criteria329;
    internal nseCriteriaState.eCriteriaState Criteria334;
    internal nseCriteriaState.eCriteriaState Criteria335;
    internal nseCriteriaState.eCriteriaState Criteria338;
    internal nseCriteriaState.eCriteriaState Criteria339;
    internal nseCriteriaState.eCriteriaState Criteria344;
    internal nseCriteriaState.eCriteriaState Criteria362;
    internal nseCriteriaState.eCriteriaState Criteria363;
    internal nseCriteriaState.eCriteriaState Criteria381;
    internal nseCriteriaState.eCriteriaState Criteria382;
    internal nseCriteriaState.eCriteriaState Criteria383;
    internal nseCriteriaState.eCriteriaState Criteria384;
    internal nseCriteriaState.eCriteriaState Criteria385;
    internal nseCriteriaState.eCriteriaState Criteria386;
}

internal partial class Module1
{
    /// <summary>
    /// Returns a pointer into the caller's record, not a copy, so writes through it change that
    /// record, and it is usable only while the record stays in place.
    /// </summary>
    internal static unsafe accessoptionsmap* GetAccessOptionsMap(CDPersistentAccess* access) => &access->AccessOptions;

    /// <summary>
    /// Like GetAccessOptionsMap, gives an interior pointer; the nested record lives inside the map,
    /// so it is valid exactly as long as the map is.
    /// </summary>
    internal static unsafe criteria* GetCriteria(accessoptionsmap* map) => &map->Criteria;

    // The setters of TrySetAccessOption, then those of SetAccessOption.
    internal static unsafe void eqbq(accessoptionsmap* map, sbyte level) => map->Level83 = level;
    /// <summary>
    /// Each setter in this group has a twin in the next group writing the same field, eqda here and
    /// eqdb both storing Level256, so a level written through either group is seen by both reader
    /// groups.
    /// </summary>
    internal static unsafe void eqda(accessoptionsmap* map, sbyte level) => map->Level256 = level;
    internal static unsafe void eqcy(accessoptionsmap* map, sbyte level) => map->Level257 = level;
    internal static unsafe void eqcw(accessoptionsmap* map, sbyte level) => map->Level258 = level;
    internal static unsafe void eqcs(accessoptionsmap* map, sbyte level) => map->Level259 = level;
    /// <summary>
    /// Level260 is written here and by eqcv below; both shared types land on this one byte, so
    /// setting either changes what the other reads back.
    /// </summary>
    internal static unsafe void eqcu(accessoptionsmap* map, sbyte level) => map->Level260 = level;
    internal static unsafe void eqcq(accessoptionsmap* map, sbyte level) => map->Level261 = level;
    internal static unsafe void eqco(accessoptionsmap* map, sbyte level) => map->Level267 = level;
    internal static unsafe void eqcm(accessoptionsmap* map, sbyte level) => map->Level268 = level;
    /// <summary>
    /// Writes Level285, whose criteria state lives in the map rather than in the nested criteria
    /// record.
    /// </summary>
    internal static unsafe void eqbu(accessoptionsmap* map, sbyte level) => map->Level285 = level;
    internal static unsafe void eqck(accessoptionsmap* map, sbyte level) => map->Level288 = level;
    internal static unsafe void eqci(accessoptionsmap* map, sbyte level) => map->Level306 = level;
    internal static unsafe void eqca(accessoptionsmap* map, sbyte level) => map->Level329 = level;
    internal static unsafe void eqcg(accessoptionsmap* map, sbyte level) => map->Level334 = level;
    internal static unsafe void eqbs(accessoptionsmap* map, sbyte level) => map->Level335 = level;
    internal static unsafe void eqce(accessoptionsmap* map, sbyte level) => map->Level338 = level;
    internal static unsafe void eqcc(accessoptionsmap* map, sbyte level) => map->Level339 = level;
    internal static unsafe void eqbo(accessoptionsmap* map, sbyte level) => map->Level344 = level;
    internal static unsafe void eqby(accessoptionsmap* map, sbyte level) => map->Level362 = level;
    internal static unsafe void eqbw(accessoptionsmap* map, sbyte level) => map->Level363 = level;
    /// <summary>
    /// Level379 and Level380 also keep their criteria states in the map itself, unlike the levels
    /// around them.
    /// </summary>
    internal static unsafe void epvj(accessoptionsmap* map, sbyte level) => map->Level379 = level;
    internal static unsafe void epvi(accessoptionsmap* map, sbyte level) => map->Level380 = level;
    internal static unsafe void eqbn(accessoptionsmap* map, sbyte level) => map->Level381 = level;
    internal static unsafe void eqbl(accessoptionsmap* map, sbyte level) => map->Level382 = level;
    internal static unsafe void eqbj(accessoptionsmap* map, sbyte level) => map->Level383 = level;
    internal static unsafe void eqbh(accessoptionsmap* map, sbyte level) => map->Level384 = level;
    internal static unsafe void eqbf(accessoptionsmap* map, sbyte level) => map->Level385 = level;
    internal static unsafe void eqbd(accessoptionsmap* map, sbyte level) => map->Level386 = level;

    /// <summary>
    /// The second group follows the same field order as the first: eqbr stores Level83 just as eqbq
    /// does.
    /// </summary>
    internal static unsafe void eqbr(accessoptionsmap* map, sbyte level) => map->Level83 = level;
    internal static unsafe void eqdb(accessoptionsmap* map, sbyte level) => map->Level256 = level;
    internal static unsafe void eqcz(accessoptionsmap* map, sbyte level) => map->Level257 = level;
    internal static unsafe void eqcx(accessoptionsmap* map, sbyte level) => map->Level258 = level;
    internal static unsafe void eqct(accessoptionsmap* map, sbyte level) => map->Level259 = level;
    internal static unsafe void eqcv(accessoptionsmap* map, sbyte level) => map->Level260 = level;
    internal static unsafe void eqcr(accessoptionsmap* map, sbyte level) => map->Level261 = level;
    internal static unsafe void eqcp(accessoptionsmap* map, sbyte level) => map->Level267 = level;
    internal static unsafe void eqcn(accessoptionsmap* map, sbyte level) => map->Level268 = level;
    internal static unsafe void eqbv(accessoptionsmap* map, sbyte level) => map->Level285 = level;
    internal static unsafe void eqcl(accessoptionsmap* map, sbyte level) => map->Level288 = level;
    internal static unsafe void eqcj(accessoptionsmap* map, sbyte level) => map->Level306 = level;
    internal static unsafe void eqcb(accessoptionsmap* map, sbyte level) => map->Level329 = level;
    internal static unsafe void eqch(accessoptionsmap* map, sbyte level) => map->Level334 = level;
    internal static unsafe void eqbt(accessoptionsmap* map, sbyte level) => map->Level335 = level;
    internal static unsafe void eqcf(accessoptionsmap* map, sbyte level) => map->Level338 = level;
    internal static unsafe void eqcd(accessoptionsmap* map, sbyte level) => map->Level339 = level;
    internal static unsafe void eqbp(accessoptionsmap* map, sbyte level) => map->Level344 = level;
    internal static unsafe void eqbz(accessoptionsmap* map, sbyte level) => map->Level362 = level;
    internal static unsafe void eqbx(accessoptionsmap* map, sbyte level) => map->Level363 = level;
    internal static unsafe void epwn(accessoptionsmap* map, sbyte level) => map->Level379 = level;
    internal static unsafe void epwm(accessoptionsmap* map, sbyte level) => map->Level380 = level;
    internal static unsafe void eqbm(accessoptionsmap* map, sbyte level) => map->Level381 = level;
    internal static unsafe void eqbk(accessoptionsmap* map, sbyte level) => map->Level382 = level;
    internal static unsafe void eqbi(accessoptionsmap* map, sbyte level) => map->Level383 = level;
    internal static unsafe void eqbg(accessoptionsmap* map, sbyte level) => map->Level384 = level;
    internal static unsafe void eqbe(accessoptionsmap* map, sbyte level) => map->Level385 = level;
    internal static unsafe void eqbc(accessoptionsmap* map, sbyte level) => map->Level386 = level;

    // The readers of MapTypeToValue, then those of GetAccessOption.
    internal static unsafe sbyte epwy(accessoptionsmap* map) => map->Level83;
    /// <summary>
    /// Readers return the stored sbyte with no conversion or range check; in a zeroed record each
    /// one returns 0.
    /// </summary>
    internal static unsafe sbyte epxp(accessoptionsmap* map) => map->Level256;
    internal static unsafe sbyte epxn(accessoptionsmap* map) => map->Level257;
    internal static unsafe sbyte epxl(accessoptionsmap* map) => map->Level258;
    internal static unsafe sbyte epxk(accessoptionsmap* map) => map->Level259;
    internal static unsafe sbyte epww(accessoptionsmap* map) => map->Level260;
    internal static unsafe sbyte epxj(accessoptionsmap* map) => map->Level261;
    internal static unsafe sbyte epxh(accessoptionsmap* map) => map->Level267;
    internal static unsafe sbyte epxf(accessoptionsmap* map) => map->Level268;
    internal static unsafe sbyte epxa(accessoptionsmap* map) => map->Level285;
    internal static unsafe sbyte epxd(accessoptionsmap* map) => map->Level288;
    internal static unsafe sbyte epxc(accessoptionsmap* map) => map->Level306;
    internal static unsafe sbyte epxb(accessoptionsmap* map) => map->Level329;
    internal static unsafe sbyte epxg(accessoptionsmap* map) => map->Level334;
    internal static unsafe sbyte epwz(accessoptionsmap* map) => map->Level335;
    internal static unsafe sbyte epxi(accessoptionsmap* map) => map->Level338;
    internal static unsafe sbyte epxe(accessoptionsmap* map) => map->Level339;
    internal static unsafe sbyte epwx(accessoptionsmap* map) => map->Level344;
    internal static unsafe sbyte epxo(accessoptionsmap* map) => map->Level362;
    internal static unsafe sbyte epxm(accessoptionsmap* map) => map->Level363;
    internal static unsafe sbyte epwv(accessoptionsmap* map) => map->Level379;
    internal static unsafe sbyte epwu(accessoptionsmap* map) => map->Level380;
    internal static unsafe sbyte epwt(accessoptionsmap* map) => map->Level381;
    internal static unsafe sbyte epws(accessoptionsmap* map) => map->Level382;
    internal static unsafe sbyte epwr(accessoptionsmap* map) => map->Level383;
    internal static unsafe sbyte epwq(accessoptionsmap* map) => map->Level384;
    internal static unsafe sbyte epwp(accessoptionsmap* map) => map->Level385;
    internal static unsafe sbyte epwo(accessoptionsmap* map) => map->Level386;

    /// <summary>
    /// The second group reads the same 28 fields in the same order as the first, so epvu and epwy
    /// both return Level83.
    /// </summary>
    internal static unsafe sbyte epvu(accessoptionsmap* map) => map->Level83;
    internal static unsafe sbyte epwl(accessoptionsmap* map) => map->Level256;
    internal static unsafe sbyte epwj(accessoptionsmap* map) => map->Level257;
    internal static unsafe sbyte epwh(accessoptionsmap* map) => map->Level258;
    internal static unsafe sbyte epwg(accessoptionsmap* map) => map->Level259;
    internal static unsafe sbyte epvs(accessoptionsmap* map) => map->Level260;
    internal static unsafe sbyte epwf(accessoptionsmap* map) => map->Level261;
    internal static unsafe sbyte epwd(accessoptionsmap* map) => map->Level267;
    internal static unsafe sbyte epwb(accessoptionsmap* map) => map->Level268;
    internal static unsafe sbyte epvw(accessoptionsmap* map) => map->Level285;
    internal static unsafe sbyte epvz(accessoptionsmap* map) => map->Level288;
    internal static unsafe sbyte epvy(accessoptionsmap* map) => map->Level306;
    internal static unsafe sbyte epvx(accessoptionsmap* map) => map->Level329;
    internal static unsafe sbyte epwc(accessoptionsmap* map) => map->Level334;
    internal static unsafe sbyte epvv(accessoptionsmap* map) => map->Level335;
    internal static unsafe sbyte epwe(accessoptionsmap* map) => map->Level338;
    internal static unsafe sbyte epwa(accessoptionsmap* map) => map->Level339;
    internal static unsafe sbyte epvt(accessoptionsmap* map) => map->Level344;
    internal static unsafe sbyte epwk(accessoptionsmap* map) => map->Level362;
    internal static unsafe sbyte epwi(accessoptionsmap* map) => map->Level363;
    internal static unsafe sbyte epvr(accessoptionsmap* map) => map->Level379;
    internal static unsafe sbyte epvq(accessoptionsmap* map) => map->Level380;
    internal static unsafe sbyte epvp(accessoptionsmap* map) => map->Level381;
    internal static unsafe sbyte epvo(accessoptionsmap* map) => map->Level382;
    internal static unsafe sbyte epvn(accessoptionsmap* map) => map->Level383;
    internal static unsafe sbyte epvm(accessoptionsmap* map) => map->Level384;
    internal static unsafe sbyte epvl(accessoptionsmap* map) => map->Level385;
    internal static unsafe sbyte epvk(accessoptionsmap* map) => map->Level386;

    // The criteria readers of GetCriteriaState.
    internal static unsafe nseCriteriaState.eCriteriaState epup(criteria* criteria) => criteria->Criteria83;
    /// <summary>
    /// These readers take the pointer that GetCriteria returns, except epur, epuu, epun and epum,
    /// which take the map because their fields are stored there.
    /// </summary>
    internal static unsafe nseCriteriaState.eCriteriaState epvg(criteria* criteria) => criteria->Criteria256;
    internal static unsafe nseCriteriaState.eCriteriaState epve(criteria* criteria) => criteria->Criteria257;
    internal static unsafe nseCriteriaState.eCriteriaState epvc(criteria* criteria) => criteria->Criteria258;
    internal static unsafe nseCriteriaState.eCriteriaState epvb(criteria* criteria) => criteria->Criteria259;
    internal static unsafe nseCriteriaState.eCriteriaState epva(criteria* criteria) => criteria->Criteria261;
    internal static unsafe nseCriteriaState.eCriteriaState epuy(criteria* criteria) => criteria->Criteria267;
    internal static unsafe nseCriteriaState.eCriteriaState epuw(criteria* criteria) => criteria->Criteria268;
    /// <summary>
    /// Takes the map, not criteria: Criteria285 and Criteria288 are fields of accessoptionsmap.
    /// </summary>
    internal static unsafe nseCriteriaState.eCriteriaState epur(accessoptionsmap* map) => map->Criteria285;
    internal static unsafe nseCriteriaState.eCriteriaState epuu(accessoptionsmap* map) => map->Criteria288;
    internal static unsafe nseCriteriaState.eCriteriaState eput(criteria* criteria) => criteria->Criteria306;
    internal static unsafe nseCriteriaState.eCriteriaState epus(criteria* criteria) => criteria->Criteria329;
    internal static unsafe nseCriteriaState.eCriteriaState epux(criteria* criteria) => criteria->Criteria334;
    internal static unsafe nseCriteriaState.eCriteriaState epuq(criteria* criteria) => criteria->Criteria335;
    internal static unsafe nseCriteriaState.eCriteriaState epuz(criteria* criteria) => criteria->Criteria338;
    internal static unsafe nseCriteriaState.eCriteriaState epuv(criteria* criteria) => criteria->Criteria339;
    internal static unsafe nseCriteriaState.eCriteriaState epuo(criteria* criteria) => criteria->Criteria344;
    internal static unsafe nseCriteriaState.eCriteriaState epvf(criteria* criteria) => criteria->Criteria362;
    internal static unsafe nseCriteriaState.eCriteriaState epvd(criteria* criteria) => criteria->Criteria363;
    /// <summary>
    /// The same holds for 379 and 380; no reader exists for ledger 260.
    /// </summary>
    internal static unsafe nseCriteriaState.eCriteriaState epun(accessoptionsmap* map) => map->Criteria379;
    internal static unsafe nseCriteriaState.eCriteriaState epum(accessoptionsmap* map) => map->Criteria380;
    internal static unsafe nseCriteriaState.eCriteriaState epul(criteria* criteria) => criteria->Criteria381;
    internal static unsafe nseCriteriaState.eCriteriaState epuk(criteria* criteria) => criteria->Criteria382;
    internal static unsafe nseCriteriaState.eCriteriaState epuj(criteria* criteria) => criteria->Criteria383;
    internal static unsafe nseCriteriaState.eCriteriaState epui(criteria* criteria) => criteria->Criteria384;
    internal static unsafe nseCriteriaState.eCriteriaState epuh(criteria* criteria) => criteria->Criteria385;
    internal static unsafe nseCriteriaState.eCriteriaState epug(criteria* criteria) => criteria->Criteria386;

    /// <summary>
    /// Writes the criteria state of one ledger into the field that GetCriteriaState reads for it
    /// and returns true. A ledger that GetCriteriaState does not list is left alone: false.
    /// </summary>
    internal static unsafe bool SetCriteriaState(CBAccess* access, int iLedger, nseCriteriaState.eCriteriaState state)
    {
        // The cast relies on PersistentAccess being the first field of CBAccess, so both pointers
        // hold the same address and the map is found at the record's start.
        accessoptionsmap* map = GetAccessOptionsMap((CDPersistentAccess*)access);
        // Used by 23 of the 27 cases; the other four take their field straight from map.
        criteria* criteria = GetCriteria(map);
        // Points into the caller's record, so the store after the switch changes that record in
        // place rather than a copy.
        nseCriteriaState.eCriteriaState* field;
        // iLedger is compared exactly against each ledger type, so negative or very large numbers
        // simply fall to the default.
        switch (iLedger)
        {
            // The case list matches the criteria readers one for one, so a state written for a
            // ledger here is what that ledger's reader returns next.
            case 83:
                field = &criteria->Criteria83;
                break;
            case 256:
                field = &criteria->Criteria256;
                break;
            case 257:
                field = &criteria->Criteria257;
                break;
            case 258:
                field = &criteria->Criteria258;
                break;
            case 259:
                field = &criteria->Criteria259;
                break;
            // There is no case 260 between 259 and 261, so ledger 260 falls to the default and
            // keeps no criteria state.
            case 261:
                field = &criteria->Criteria261;
                break;
            case 267:
                field = &criteria->Criteria267;
                break;
            case 268:
                field = &criteria->Criteria268;
                break;
            // Ledgers 285 and 288 take their field from map, not criteria, matching the readers
            // epur and epuu.
            case 285:
                field = &map->Criteria285;
                break;
            case 288:
                field = &map->Criteria288;
                break;
            case 306:
                field = &criteria->Criteria306;
                break;
            case 329:
                field = &criteria->Criteria329;
                break;
            case 334:
                field = &criteria->Criteria334;
                break;
            case 335:
                field = &criteria->Criteria335;
                break;
            case 338:
                field = &criteria->Criteria338;
                break;
            case 339:
                field = &criteria->Criteria339;
                break;
            case 344:
                field = &criteria->Criteria344;
                break;
            case 362:
                field = &criteria->Criteria362;
                break;
            case 363:
                field = &criteria->Criteria363;
                break;
            // Likewise 379 and 380 are fields of the map, matching epun and epum.
            case 379:
                field = &map->Criteria379;
                break;
            case 380:
                field = &map->Criteria380;
                break;
            case 381:
                field = &criteria->Criteria381;
                break;
            case 382:
                field = &criteria->Criteria382;
                break;
            case 383:
                field = &criteria->Criteria383;
                break;
            case 384:
                field = &criteria->Criteria384;
                break;
            case 385:
                field = &criteria->Criteria385;
                break;
            case 386:
                field = &criteria->Criteria386;
                break;
            // Ledger 260, 375 or any unlisted number, such as 999, returns here before the store,
            // so the record is left untouched.
            default:
                return false;
        }
        *field = state;
        // Reached only after a case has set field; the state is stored as given, so an
        // eCriteriaState value outside 0 to 3 is kept unchanged.
        return true;
    }
}
