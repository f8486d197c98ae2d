/*
 * Runs Module1's native-memory helpers over NativeMemory blocks, stack buffers and plain longs or
 * tuples read as NativeLayouts records. The functions under test read and write the stored words
 * directly. The stub runtime puts every allocator and free on one native heap, so a block
 * allocated here can be freed by the code under test, and the reverse. The tests cover licence
 * GCHandle slots, string and element buffers, dataset teardown, the circular 24-byte list, bounded
 * C-string and integer formatting, filesystem flag tests, and one-word exchange, swap, compare and
 * assignment.
 */
using System;
using System.Runtime.InteropServices;
using NativeLayouts;
using Xunit;

public unsafe class NativeTests
{
    /// <summary>
    /// An empty implementation is enough, because only the object's identity is checked after the
    /// handle round trip.
    /// </summary>
    private class Licence : Sage.SBD.Licence.Wrapper.Core.ILicence
    {
    }

    [Fact]
    public void ALicenceHandedInReadsBackAndItsSlotIsZeroedWhenFreed()
    {
        var licence = new Licence();
        // The slot holds the GCHandle's IntPtr as a long, which is the form GetLicenceFromHandle
        // reads. Freeing the handle is expected to write 0 back into the slot.
        long slot = (long)GCHandle.ToIntPtr(GCHandle.Alloc(licence));
        Assert.Same(licence, Module1.GetLicenceFromHandle((hiy*)&slot));
        Module1.FreeLicenceHandle((hiy*)&slot);
        Assert.Equal(0L, slot);
    }

    [Fact]
    public void AStringBufferHoldsItsCharsAndAHugeRequestSaturates()
    {
        msclr.interop.details.gja buffer;
        // Five chars are four letters plus the terminator.
        Module1.AllocateStringBuffer(&buffer, 5);
        char* text = Module1.GetStringBuffer(&buffer);
        "abcd\0".AsSpan().CopyTo(new Span<char>(text, 5));
        Assert.Equal("abcd", new string(text));
        Module1.FreeStringBuffer(&buffer);

        // Doubled without saturating, 2^63 chars would wrap to a request of 0 bytes.
        Assert.Throws<OutOfMemoryException>(() => { msclr.interop.details.gja huge; Module1.AllocateStringBuffer(&huge, (ulong)long.MaxValue + 1); });
    }

    [Fact]
    public void AllocateCpxBlockByCount()
    {
        Assert.True(Module1.AllocateCpxBlock(null, 0) == null);
        // 192153584101141163 is the smallest count whose size of 96 bytes each passes 2^64: the
        // product is 2^64 + 32. It would wrap to 32 bytes, so the test expects the vector-too-long
        // error instead.
        Assert.Throws<InvalidOperationException>(() => Module1.AllocateCpxBlock(null, 192153584101141163uL));
        foreach (ulong count in new ulong[] { 1, 43 })
        {
            cqd* block = Module1.AllocateCpxBlock(null, count);
            Assert.True(block != null);
            // Filling count * 96 bytes (4128 for 43) checks that the whole block is writable.
            new Span<byte>(block, (int)count * 96).Fill(1);
            Module1.DeallocateCpxBlock(null, block);
        }
    }

    [Fact]
    public void DeleteDatasetTearsDownAndFreesOnlyWithBitZero()
    {
        var dataset = (DynamoClientLib.Dataset*)NativeMemory.Alloc(344);
        new Span<byte>(dataset, 344).Fill(0xFF);
        // Flag 2 has bit 0 clear, so the dataset is torn down (all 344 bytes zeroed) but not
        // freed, which keeps the zero check below readable.
        Assert.True(Module1.DeleteDataset(dataset, 2) == dataset);
        Assert.True(new Span<byte>(dataset, 344).IndexOfAnyExcept((byte)0) < 0);

        long slot = (long)dataset;
        // The slot holding the dataset is released, then a zero slot and a null pointer pair are
        // passed; the test expects the zero and null cases to return without failing.
        Module1.ReleaseDataset((hiv*)&slot);
        slot = 0;
        Module1.ReleaseDataset((hiv*)&slot);
        Module1.ReleaseDatasetPointer(null, null);
        // Flag 1 tears down and frees, so this block needs no other release.
        Assert.True(Module1.DeleteDataset((DynamoClientLib.Dataset*)NativeMemory.Alloc(344), 1) != null);
    }

    private static hkp* NewHead()
    {
        var head = (hkp*)NativeMemory.Alloc(24);
        // An empty list is a 24-byte head whose Next and Prev both point back to itself.
        head->Next = head->Prev = head;
        return head;
    }

    [Fact]
    public void AssignListRangeCopiesTheRangeAndDestroyListFreesIt()
    {
        hkp* source = NewHead();
        long sourceList = (long)source, targetList = (long)NewHead();
        for (long value = 1; value <= 3; value++)
        {
            var node = (hkp*)NativeMemory.Alloc(24);
            node->Value = value;
            // Each node is linked in just before the head, i.e. at the tail, so the list reads 1,
            // 2, 3 from head->Next.
            node->Next = source;
            node->Prev = source->Prev;
            source->Prev->Next = node;
            source->Prev = node;
        }
        // The iterators are the node pointers themselves: the range starts at node 2 and ends at
        // the head, so only 2 and 3 are copied.
        Module1.AssignListRange((hjo*)&targetList, *(hii*)&source->Next->Next, *(hii*)&source);
        hkp* target = (hkp*)targetList;
        Assert.Equal(2, target->Next->Value);
        Assert.Equal(3, target->Next->Next->Value);
        Assert.True(target->Next->Next->Next == target && target->Prev->Value == 3);

        Module1.DestroyList((hjo*)&targetList);
        // Node 1 is unlinked by hand and its neighbours joined before DeallocateNodeBlock frees
        // it; without the relink, DestroyList on the source would reach the freed node.
        hkp* first = source->Next;
        source->Next = first->Next;
        source->Next->Prev = source;
        Module1.DeallocateNodeBlock(null, first);
        Module1.DestroyList((hjo*)&sourceList);
    }

    [Fact]
    public void BoundedCopiesKeepTheTerminatorInside()
    {
        byte* source = stackalloc byte[11];
        f.hle destination;
        "123456789\0"u8.CopyTo(new Span<byte>(source, 11));
        // Nine digits plus the terminator fill exactly 10 bytes and fit. Ten digits need 11, so
        // the copy gives ERANGE (34) and leaves only a terminator in the first byte.
        Assert.Equal(0, Module1.CopyStringBounded10(&destination, (sbyte*)source));
        Assert.Equal("123456789", new string((sbyte*)&destination));

        "1234567890\0"u8.CopyTo(new Span<byte>(source, 11));
        Assert.Equal(34, Module1.CopyStringBounded10(&destination, (sbyte*)source));
        Assert.Equal(0, *(byte*)&destination);

        f.fac small;
        Assert.Equal(34, Module1.CopyStringBounded8(&small, (sbyte*)source));
        // A null source gives EINVAL (22).
        Assert.Equal(22, Module1.CopyStringBounded8(&small, null));
    }

    [Theory]
    [InlineData(int.MinValue, 10, 0, "-2147483648")]
    [InlineData(-1, 16, 0, "ffffffff")]
    [InlineData(-1, 2, 34, "")]
    [InlineData(5, 1, 22, "")]
    public void IntToStringBufferByRadix(int value, int radix, int expected, string text)
    {
        f.aia buffer;
        // int.MinValue in decimal needs 12 bytes with its terminator and fits. -1 in radix 2 needs
        // 33 bytes, so it gives ERANGE with an empty string. Radix 1 is outside 2 to 36 and gives
        // EINVAL.
        Assert.Equal(expected, Module1.IntToStringBuffer(value, &buffer, radix));
        Assert.Equal(text, new string((sbyte*)&buffer));
    }

    [Fact]
    public void FileSystemFlagsAndTheDirHandleExchange()
    {
        var both = (__std_fs_stats_flags)3;
        // A zero mask shares no bit with 3, so any-of fails, while all-of holds because a zero
        // mask asks for nothing.
        Assert.False(Module1.HasAnyStatsFlag(both, 0));
        Assert.True(Module1.HasAllStatsFlags(both, 0));
        Assert.True(Module1.HasAnyStatsFlag((__std_fs_stats_flags)1, both));
        Assert.False(Module1.HasAllStatsFlags((__std_fs_stats_flags)1, both));
        Assert.True(Module1.HasAnyDirectoryOption((NativeLayouts.filesystem.directory_options)6, (NativeLayouts.filesystem.directory_options)2));
        Assert.False(Module1.HasAnyDirectoryOption((NativeLayouts.filesystem.directory_options)6, 0));

        var handle = (__std_fs_dir_handle)10;
        var next = (__std_fs_dir_handle)20;
        // The exchange returns the old handle, 10, and leaves the new one, 20, in place.
        Assert.Equal((__std_fs_dir_handle)10, Module1.ExchangeDirHandle(&handle, &next));
        Assert.Equal((__std_fs_dir_handle)20, handle);
    }

    [Fact]
    public void WordOperationsWorkOnTheStoredAddresses()
    {
        long container = 0x1000, iterator;
        // The offset is added to the stored word as bytes: 0x1000 + 16 = 0x1010.
        Module1.OffsetIterator((abb*)&container, (Record8Bytes113*)&iterator, 16);
        Assert.Equal(0x1010, iterator);

        long left = 1, right = 2;
        Module1.SwapDirEnumImpl((NativeLayouts.filesystem._Dir_enum_impl**)&left, (NativeLayouts.filesystem._Dir_enum_impl**)&right);
        Assert.Equal((2L, 1L), (left, right));

        long same = 2;
        // After the swap left holds 2, so it equals same; right holds 1 and differs.
        Assert.True(Module1.IsEqualHandle((Record8Bytes57*)&left, (Record8Bytes57*)&same));
        Assert.False(Module1.IsDifferentHandle((Record8Bytes57*)&left, (Record8Bytes57*)&same));
        Assert.True(Module1.IsDifferentHandle((Record8Bytes57*)&right, (Record8Bytes57*)&same));
    }

    [Fact]
    public void AssignmentLeavesTheTargetHoldingTheSource()
    {
        long target = 1, source = 2;
        Assert.True(Module1.AssignFrom((abe*)&target, (abe*)&source) == (abe*)&target);
        Assert.Equal(2, target);

        // Assigning a block to itself keeps its contents.
        var block = (7L, 8L);
        Module1.AssignApi((api*)&block, (api*)&block);
        Assert.Equal((7L, 8L), block);
        var copy = (0L, 0L);
        Module1.AssignAqp((RawBlock16_28*)&copy, (RawBlock16_28*)&block);
        Assert.Equal((7L, 8L), copy);

        // An api or bid assignment writes one 16-byte block and leaves the next one alone.
        api* apis = stackalloc api[2];
        Module1.AssignApi(apis, (api*)&block);
        // The first two longs are apis[0] and the third is the first word of apis[1], so the zero
        // shows that only 16 bytes were written.
        Assert.Equal((7L, 8L, 0L), (((long*)apis)[0], ((long*)apis)[1], *(long*)&apis[1]));
        bid* bids = stackalloc bid[2];
        Module1.AssignBid(bids, (bid*)&block);
        Assert.Equal((7L, 8L, 0L), (((long*)bids)[0], ((long*)bids)[1], *(long*)&bids[1]));
    }
}
