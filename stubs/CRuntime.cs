// Stand-in for the C runtime and the C++ library that the native module links: one native heap
// (every allocator here frees what another allocated), strcpy_s and _itoa_s as the C runtime
// defines them, and the linked list whose head and nodes are 24-byte blocks.
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    private const int EINVAL = 22;
    private const int ERANGE = 34;

    internal static unsafe void* @new(ulong size) => NativeMemory.Alloc((nuint)size);

    internal static unsafe void delete(void* ptr, ulong size) => NativeMemory.Free(ptr);

    // The large-block allocator.
    internal static unsafe void* AllocateLargeBlock(ulong size) => NativeMemory.Alloc((nuint)size);

    // Array new and array delete.
    internal static unsafe void* NewArray(ulong size) => NativeMemory.Alloc((nuint)size);

    internal static unsafe void DeleteArray(void* ptr) => NativeMemory.Free(ptr);

    // The "vector too long" error.
    internal static void ThrowVectorTooLong() => throw new InvalidOperationException("vector too long");

    internal static unsafe void FreeBuffer(ulong address) => NativeMemory.Free((void*)address);

    // Frees the buffer whose address is the block's first word.
    internal static unsafe void FreeBuffer(NativeLayouts.abb* block) => NativeMemory.Free(*(void**)block);

    internal static unsafe void SetBufferPointer(NativeLayouts.abb* block, byte* ptr) => *(byte**)block = ptr;

    internal static unsafe int strcpy_s(sbyte* dest, ulong size, sbyte* src)
    {
        if (dest == null || size == 0)
        {
            return EINVAL;
        }
        if (src == null)
        {
            *dest = 0;
            return EINVAL;
        }
        ulong length = 0;
        while (src[length] != 0)
        {
            length++;
        }
        if (length + 1 > size)
        {
            *dest = 0;
            return ERANGE;
        }
        Buffer.MemoryCopy(src, dest, size, length + 1);
        return 0;
    }

    internal static unsafe int _itoa_s(int value, sbyte* buffer, ulong size, int radix)
    {
        if (buffer == null || size == 0)
        {
            return EINVAL;
        }
        if (radix < 2 || radix > 36)
        {
            *buffer = 0;
            return EINVAL;
        }
        // Radix 10 prints a minus sign; other radixes print the unsigned bits.
        bool negative = radix == 10 && value < 0;
        ulong rest = negative ? (ulong)-(long)value : (uint)value;
        char* digits = stackalloc char[33];
        int count = 0;
        do
        {
            digits[count++] = "0123456789abcdefghijklmnopqrstuvwxyz"[(int)(rest % (ulong)radix)];
            rest /= (ulong)radix;
        }
        while (rest != 0);
        ulong length = (ulong)count + (negative ? 1UL : 0UL);
        if (length + 1 > size)
        {
            *buffer = 0;
            return ERANGE;
        }
        sbyte* p = buffer;
        if (negative)
        {
            *p++ = (sbyte)'-';
        }
        while (count > 0)
        {
            *p++ = (sbyte)digits[--count];
        }
        *p = 0;
        return 0;
    }

    // Frees every node after the head until it comes back to the head.
    internal static unsafe void FreeListNodes(NativeLayouts.hkf* allocator, NativeLayouts.hkp* head)
    {
        NativeLayouts.hkp* node = head->Next;
        while (node != head)
        {
            NativeLayouts.hkp* next = node->Next;
            delete(node, 24uL);
            node = next;
        }
    }

    // Empties the list, then appends a copy of each node from first up to, not including, last.
    internal static unsafe void AssignListNodes(NativeLayouts.hjo* list, NativeLayouts.hii first, NativeLayouts.hii last)
    {
        NativeLayouts.hkp* head = *(NativeLayouts.hkp**)list;
        FreeListNodes((NativeLayouts.hkf*)list, head);
        head->Next = head;
        head->Prev = head;
        for (NativeLayouts.hkp* node = *(NativeLayouts.hkp**)&first; node != *(NativeLayouts.hkp**)&last; node = node->Next)
        {
            NativeLayouts.hkp* copy = (NativeLayouts.hkp*)@new(24uL);
            copy->Value = node->Value;
            copy->Next = head;
            copy->Prev = head->Prev;
            head->Prev->Next = copy;
            head->Prev = copy;
        }
    }
}
