// Creates the module's records and prints what its functions return for a few inputs.
using System;
using SagePIClientNativeWrapper.Models.Origin;

internal static unsafe class Program
{
    private static void Main()
    {
        // default zeroes the whole record, so every level starts at 0 and every criteria state at
        // Off until a call below writes it.
        CBAccess access = default;
        // access is a local on Main's stack, which the runtime never moves, so its address can be
        // taken without fixed; the pointer stays valid until Main returns.
        CBAccess* a = &access;

        // Access-option levels: 200 is out of the sbyte range and reads back as -56; 999 is unknown.
        Console.WriteLine($"TrySetAccessOption(83, 5): {Module1.TrySetAccessOption(a, 83, 5)}, MapTypeToValue(83): {Module1.MapTypeToValue(a, 83)}");
        Console.WriteLine($"SetAccessOption(285, 200): {Module1.SetAccessOption(a, 285, 200)}, GetAccessOption(285): {Module1.GetAccessOption(a, 285)}");
        Console.WriteLine($"SetAccessOption(999, 1): {Module1.SetAccessOption(a, 999, 1)}, GetAccessOption(999): {Module1.GetAccessOption(a, 999)}");
        Console.WriteLine($"IsConvertibleType(83): {Module1.IsConvertibleType(83)}, IsConvertibleType(260): {Module1.IsConvertibleType(260)}");

        // A criteria state turned on, then pending.
        Module1.SetCriteriaOn(a, 83, true);
        Console.WriteLine($"Criteria 83 after SetCriteriaOn: {Module1.GetCriteriaState(a, 83)}");
        Module1.SetCriteriaPending(a, 83, true);
        Console.WriteLine($"Criteria 83 after SetCriteriaPending: {Module1.GetCriteriaState(a, 83)}");

        // Zeroed like access; the bool DataUpdatePending stays false until it is set below.
        CBBusContext context = default;
        CBBusContext* c = &context;

        // The licence gates: the licence service refuses.
        Console.WriteLine($"IsAccessAllowed: {Module1.IsAccessAllowed(c)}, HasAnyLicensedAccess: {Module1.HasAnyLicensedAccess(c)}, IsLicenceValidForStart: {Module1.IsLicenceValidForStart(c)}");

        // Update and version checks.
        context.DataUpdatePending = true;
        Console.WriteLine($"IsUpdateRequired with a data update pending: {Module1.IsUpdateRequired(c)}");
        // fixed pins both strings and gives pointers to their first characters, valid only inside
        // this block, so every call that reads them is made here. ParseVersion with two parts
        // would pack 27.1 as 27 << 16 | 1 = 1769473 and 26.3 as 1703939.
        fixed (char* program = "27.1", data = "26.3")
        {
            CSGString programVersion = new CSGString { Text = program };
            context.DataVersion = new CSGString { Text = data };
            Console.WriteLine($"IsProgramVersionCompatible(27.1, 26.3, allowHigher): {Module1.IsProgramVersionCompatible(&programVersion, &context.DataVersion, true)}");
            Console.WriteLine($"IsProgramVersionCompatible(27.1, 26.3, not allowHigher): {Module1.IsProgramVersionCompatible(&programVersion, &context.DataVersion, false)}");
            // Passed by address so the call can write it; the printed flag is whatever the call
            // leaves, starting from false.
            bool notExclusive = false;
            Console.WriteLine($"TryUpdateDataStamp, not logged in exclusively: {Module1.TryUpdateDataStamp(c, &programVersion, &notExclusive, false)}, flag: {notExclusive}");
        }

        // A payment-due day against each range.
        for (int option = 1; option <= 3; option++)
        {
            // Taking &min and &max in the call counts as assigning them for the compiler, so they
            // can be printed after it.
            int min, max;
            // ePaymentDueFromOptions declares no named members, so each option is a plain cast of
            // 1, 2 or 3.
            nsePaymentDueFromOptions.ePaymentDueFromOptions o = (nsePaymentDueFromOptions.ePaymentDueFromOptions)option;
            Console.WriteLine($"IsPaymentDueInRange(31, option {option}): {Module1.IsPaymentDueInRange(c, 31, &o, &min, &max)} ({min} to {max})");
        }

        Console.WriteLine($"ToDirectDebitResourceOrigin(BankLoader): {(int)Module1.ToDirectDebitResourceOrigin(Origin.BankLoader)}");
    }
}
