/*
 * Runs the access-option and criteria functions against a default CBAccess record, which each test
 * builds fresh so no state passes between tests. Levels go in through TrySetAccessOption or
 * SetAccessOption and come back through MapTypeToValue or GetAccessOption, and the tests expect
 * both readers to agree whichever setter wrote. Criteria state per ledger is built from two
 * halves, on and pending, set separately and read back combined as an eCriteriaState or one half
 * at a time.
 */
using nseCriteriaState;
using Xunit;

public unsafe class AccessOptionTests
{
    /// <summary>
    /// These are the 28 type codes the setters are expected to accept; Ledgers below is the same
    /// list without 260.
    /// </summary>
    private static readonly int[] Types = { 83, 256, 257, 258, 259, 260, 261, 267, 268, 285, 288, 306, 329, 334, 335, 338, 339, 344, 362, 363, 379, 380, 381, 382, 383, 384, 385, 386 };

    private static readonly int[] Ledgers = { 83, 256, 257, 258, 259, 261, 267, 268, 285, 288, 306, 329, 334, 335, 338, 339, 344, 362, 363, 379, 380, 381, 382, 383, 384, 385, 386 };

    [Fact]
    public void EveryTypeKeepsItsOwnLevelThroughBothSettersAndBothReaders()
    {
        // Each type gets a distinct level, 1 to 28, so two types sharing one slot would show up:
        // the later write would overwrite the earlier and the read loop would see the wrong
        // number.
        CBAccess access = default;
        for (int i = 0; i < Types.Length; i++)
        {
            Assert.True(Module1.TrySetAccessOption(&access, Types[i], i + 1));
        }
        for (int i = 0; i < Types.Length; i++)
        {
            Assert.Equal(i + 1, Module1.MapTypeToValue(&access, Types[i]));
            Assert.Equal(i + 1, Module1.GetAccessOption(&access, Types[i]));
        }
        for (int i = 0; i < Types.Length; i++)
        {
            // The second pass writes negative levels over the first, checking that SetAccessOption
            // overwrites and that a negative level survives the round trip.
            Assert.True(Module1.SetAccessOption(&access, Types[i], -i - 1));
        }
        for (int i = 0; i < Types.Length; i++)
        {
            Assert.Equal(-i - 1, Module1.GetAccessOption(&access, Types[i]));
            Assert.Equal(-i - 1, Module1.MapTypeToValue(&access, Types[i]));
        }
    }

    [Fact]
    public void Types260And375ShareOneLevel()
    {
        CBAccess access = default;
        // 375 is not in Types, yet the test expects it to reach the same slot as 260 in both
        // directions.
        Module1.TrySetAccessOption(&access, 375, 7);
        Assert.Equal(7, Module1.MapTypeToValue(&access, 260));
        Module1.SetAccessOption(&access, 260, 9);
        Assert.Equal(9, Module1.GetAccessOption(&access, 375));
    }

    [Fact]
    public void AnIndexIsNarrowedToSbyte()
    {
        CBAccess access = default;
        // 200 does not fit an sbyte, so it reads back as 200 - 256 = -56, and 256 wraps to 0.
        Module1.SetAccessOption(&access, 83, 200);
        Assert.Equal(-56, Module1.GetAccessOption(&access, 83));
        Module1.TrySetAccessOption(&access, 83, 256);
        Assert.Equal(0, Module1.MapTypeToValue(&access, 83));
    }

    [Fact]
    public void AnUnknownTypeIsRefusedAndReadsMinusOne()
    {
        CBAccess access = default;
        // Both readers give -1 for an unknown type, the same value the first test stores for type
        // 83, so -1 alone does not show that a type was unknown.
        Assert.False(Module1.TrySetAccessOption(&access, 999, 1));
        Assert.False(Module1.SetAccessOption(&access, 999, 1));
        Assert.Equal(-1, Module1.MapTypeToValue(&access, 999));
        Assert.Equal(-1, Module1.GetAccessOption(&access, 999));
    }

    [Fact]
    public void IsConvertibleTypeTakesOnlyTheListedCodes()
    {
        Assert.True(Module1.IsConvertibleType(386));
        Assert.False(Module1.IsConvertibleType(260));
        Assert.False(Module1.IsConvertibleType(0));
    }

    [Theory]
    [InlineData(83)]
    [InlineData(285)]
    public void OnThenPendingGivesOnPendingAndEachHalfIsKept(int ledger)
    {
        // Clearing either half leaves the other in place: on plus pending gives OnPending,
        // dropping on gives Pending, and dropping pending gives On. IsCriteriaOn and
        // IsCriteriaPending return 1 or 0, not a bool.
        CBAccess access = default;
        Assert.True(Module1.SetCriteriaOn(&access, ledger, true));
        Assert.Equal(eCriteriaState.On, Module1.GetCriteriaState(&access, ledger));
        Assert.True(Module1.SetCriteriaPending(&access, ledger, true));
        Assert.Equal(eCriteriaState.OnPending, Module1.GetCriteriaState(&access, ledger));
        Assert.Equal(1, Module1.IsCriteriaOn(&access, ledger));
        Assert.Equal(1, Module1.IsCriteriaPending(&access, ledger));

        Module1.SetCriteriaOn(&access, ledger, false);
        Assert.Equal(eCriteriaState.Pending, Module1.GetCriteriaState(&access, ledger));
        Assert.Equal(0, Module1.IsCriteriaOn(&access, ledger));
        Module1.SetCriteriaOn(&access, ledger, true);
        Module1.SetCriteriaPending(&access, ledger, false);
        Assert.Equal(eCriteriaState.On, Module1.GetCriteriaState(&access, ledger));

        Assert.True(Module1.ClearCriteria(&access, ledger));
        Assert.Equal(eCriteriaState.Off, Module1.GetCriteriaState(&access, ledger));
    }

    [Fact]
    public void EachLedgerKeepsItsOwnCriteriaState()
    {
        CBAccess access = default;
        foreach (int ledger in Ledgers)
        {
            Assert.True(Module1.SetCriteriaOn(&access, ledger, true));
            foreach (int other in Ledgers)
            {
                // Only the ledger just set may read On; ClearCriteria at the end of each pass
                // returns it to Off, so the next pass starts with every ledger Off.
                Assert.Equal(other == ledger ? eCriteriaState.On : eCriteriaState.Off, Module1.GetCriteriaState(&access, other));
            }
            Module1.ClearCriteria(&access, ledger);
        }
    }

    [Fact]
    public void AnUnlistedLedgerReadsOffAndIsNotWritten()
    {
        CBAccess access = default;
        // 260 is a valid access-option type but not a criteria ledger, so SetCriteriaOn refuses it
        // and it reads Off.
        Assert.False(Module1.SetCriteriaOn(&access, 260, true));
        Assert.False(Module1.SetCriteriaPending(&access, 999, true));
        Assert.Equal(eCriteriaState.Off, Module1.GetCriteriaState(&access, 260));
        Assert.Equal(0, Module1.IsCriteriaOn(&access, 260));
    }
}
