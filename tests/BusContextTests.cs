/*
 * Runs Module1's business-context checks against the stub CBBusContext. The licence gates are
 * expected to refuse, while the update, locale, capability and version checks follow the record's
 * fields, the current culture and the static DataServiceCapabilities mask. Version strings travel
 * as CSGString records pointing at null-terminated UTF-16 text. The culture test restores the
 * culture it changes. The capability mask is a static field, so the value set in its test stays
 * for any later test.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using SagePIClientNativeWrapper.Models.Origin;
using Xunit;

public unsafe class BusContextTests
{
    /// <summary>
    /// StringToHGlobalUni gives a null-terminated UTF-16 copy, so new string(char*) can read a
    /// stamped version back.
    /// </summary>
    private static CSGString Text(string text) => new CSGString { Text = (char*)Marshal.StringToHGlobalUni(text) };

    [Fact]
    public void EveryLicenceGateRefuses()
    {
        // Every flag is set, including an exclusive login, so the expected refusals cannot come
        // from a missing login or a clear update state.
        CBBusContext context = new CBBusContext { LoggedInExclusively = true, ProgramUpdatePending = true, DataUpdatePending = true };
        Assert.False(Module1.IsLicenceRefreshRequired(&context));
        Assert.False(Module1.IsAccessAllowed(&context));
        Assert.False(Module1.HasAnyLicensedAccess(&context));
        Assert.False(Module1.CanUseLicensedFeatures(&context));
        Assert.False(Module1.CanUseServiceFeatures(&context));
        Assert.False(Module1.IsLicenceValidForStart(&context));
    }

    [Theory]
    [InlineData(true, false, true)]
    [InlineData(false, true, true)]
    [InlineData(false, false, false)]
    public void AnUpdateIsRequiredWhenEitherIsPending(bool programUpdate, bool dataUpdate, bool expected)
    {
        CBBusContext context = new CBBusContext { ProgramUpdatePending = programUpdate, DataUpdatePending = dataUpdate };
        Assert.Equal(expected, Module1.IsUpdateRequired(&context));
    }

    [Theory]
    [InlineData("en-IE", true)]
    [InlineData("en-GB", false)]
    public void IsIrishLocaleFollowsTheCulture(string culture, bool expected)
    {
        // The culture is saved and put back in finally so that a failed assertion cannot leave
        // en-IE or en-GB set for other tests on this thread.
        CultureInfo before = CultureInfo.CurrentCulture;
        CultureInfo.CurrentCulture = new CultureInfo(culture);
        CBBusContext context = default;
        try
        {
            Assert.Equal(expected, Module1.IsIrishLocale(&context));
        }
        finally
        {
            CultureInfo.CurrentCulture = before;
        }
    }

    [Fact]
    public void HasDataServiceCapabilityAsksTheMask()
    {
        CBBusContext context = default;
        // With mask 0b101, 0b100 is wholly present and passes; 0b110 also needs bit 1, which is
        // missing, so it fails.
        Module1.DataServiceCapabilities = 0b101;
        Assert.True(Module1.HasDataServiceCapability(&context, 0b100));
        Assert.False(Module1.HasDataServiceCapability(&context, 0b110));
    }

    [Theory]
    [InlineData("5.0", "3.0", true, true)]
    [InlineData("3.0", "5.0", true, false)]
    [InlineData("5.0", "3.0", false, false)]
    [InlineData("1.10", "1.9", true, true)]
    [InlineData("5", "5.0", false, true)]
    [InlineData("x5", "3.0", false, true)]
    [InlineData("", "3.0", false, true)]
    public void ProgramVersionAgainstDataVersion(string program, string data, bool allowHigher, bool expected)
    {
        CSGString programVersion = Text(program), dataVersion = Text(data);
        // The 1.10 against 1.9 case passes only if parts are compared as numbers, since as text
        // 1.10 sorts below 1.9. The test also expects 5 to match 5.0, and expects an unreadable or
        // empty program version to count as compatible.
        Assert.Equal(expected, Module1.IsProgramVersionCompatible(&programVersion, &dataVersion, allowHigher));
    }

    [Theory]
    [InlineData(true, "26.0", true, false, "27.1")]
    [InlineData(false, "26.0", false, true, "26.0")]
    [InlineData(true, "28.0", false, null, "28.0")]
    public void TryUpdateDataStampStampsOnlyAnExclusiveLoginWithoutAClash(bool exclusive, string data, bool expected, bool? expectedFlag, string expectedData)
    {
        // Where the versions clash, the flag is not written: it keeps the 2 set here.
        CSGString program = Text("27.1");
        // Program 27.1 stamps 26.0 data under an exclusive login and writes the flag as 0. Without
        // exclusivity, nothing is stamped and the flag is written as 1. Data at 28.0 is higher
        // than the program, so that case is refused without touching the flag.
        CBBusContext context = new CBBusContext { LoggedInExclusively = exclusive, DataVersion = Text(data) };
        byte flag = 2;
        Assert.Equal(expected, Module1.TryUpdateDataStamp(&context, &program, (bool*)&flag, false));
        Assert.Equal(expectedFlag switch { true => 1, false => 0, null => 2 }, flag);
        Assert.Equal(expectedData, new string(context.DataVersion.Text));
    }

    [Theory]
    [InlineData(2, 31, false, 0, 30)]
    [InlineData(3, 31, true, 1, 31)]
    [InlineData(3, 0, false, 1, 31)]
    [InlineData(1, 999, true, 0, 999)]
    public void PaymentDueAgainstTheOptionsRange(int option, int day, bool expected, int expectedMin, int expectedMax)
    {
        CBBusContext context = default;
        var o = (nsePaymentDueFromOptions.ePaymentDueFromOptions)option;
        int min, max;
        // The range comes back through min and max whether or not the day fits. Both ends count as
        // inside: day 31 passes against 1 to 31 and day 999 passes against 0 to 999, while day 0
        // fails against a minimum of 1.
        Assert.Equal(expected, Module1.IsPaymentDueInRange(&context, day, &o, &min, &max));
        Assert.Equal((expectedMin, expectedMax), (min, max));
    }

    [Theory]
    [InlineData(nameof(Origin.Direct), 1)]
    [InlineData(nameof(Origin.BankLoader), 2)]
    [InlineData(nameof(Origin.IIL), 3)]
    [InlineData("99", 0)]
    public void DirectDebitOrigin(string origin, int expected)
    {
        // Enum.Parse accepts a numeric string, so 99 becomes an Origin that matches no member, and
        // the test expects it to map to 0.
        Assert.Equal(expected, (int)Module1.ToDirectDebitResourceOrigin(Enum.Parse<Origin>(origin)));
    }
}
