// Native layouts of the types that Module1 names. Each is an opaque block of the size its name or
// its callers give; the code reads them through pointer casts, so they carry no fields.
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Size = 8 gives each of these field-less structs 8 bytes, so sizeof(aah) is 8 and aah* + 1 steps
/// 8 bytes; without Size an empty struct measures 1 byte, and pointer steps over these blocks would
/// shrink to 1.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct aah { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct aao { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct aap { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct aaq { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct aat { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct abe { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct abf { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct abm { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct abp { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct fcl { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct fcu { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct hiq { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct hiy { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct hjk { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct hjm { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct NativeWord028 { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct NativeBlock031 { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct NativeBlock033 { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct NativeBlock069 { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct NativeBlock075 { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct NativeBlock0284 { }
/// <summary>
/// 24-byte blocks: an array of three spans 3 × 24 = 72 bytes, and since they carry no fields, their
/// contents are reached only through pointer casts.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Record62 { }
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Record79 { }
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Record83 { }
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Record84 { }
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct SmallNativeRecord24 { }

/// <summary>
/// A Flags enum with no members: it is backed by int, every value comes from a cast such as
/// (__std_fs_stats_flags)3, and ToString prints the number.
/// </summary>
[Flags] internal enum __std_fs_stats_flags { }

/// <summary>
/// Backed by long, so it is 8 bytes wide and holds any 64-bit value cast into it; its default is 0.
/// </summary>
internal enum __std_fs_dir_handle : long { }

namespace NativeLayouts
{
    /// <summary>
    /// 24-byte blocks again; from outside this namespace they are reached as
    /// NativeLayouts.Block24Slot38 and so on.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Slot38 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Slot39 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Slot40 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Slot41 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Slot43 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Slot44 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Slot45 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Slot48 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Slot58 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct NativeBlock24Part03 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct NativeBlock24Part04 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct NativeBlock24Part05 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct NativeBlock24Part06 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct NativeBlock24Part08 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct NativeBlock24Part09 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct NativeBlock24Part10 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct NativeBlock24Part12 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct NativeBlock24Part21 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct NativeBlock24Part61 { }
    /// <summary>
    /// 16-byte blocks: an array of four spans 4 × 16 = 64 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct NativeBlock1632 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct NativeBlock1633 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct NativeBlock16Part062 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct NativeBlock16Part39 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct RawBlock16_28 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct RawBlock16_29 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct NativeBlock8Part01 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Record8Bytes57 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Record8Bytes60 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Record8Bytes72 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Record8Bytes100 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Record8Bytes102 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Record8Bytes113 { }
    /// <summary>
    /// _Container_base0 and _Zero_then_variadic_args_t are 8-byte blocks like their neighbours;
    /// nothing in this code gives them members.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _Container_base0 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _Zero_then_variadic_args_t { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct abb { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct abc { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct aby { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct aca { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ahd { }
    /// <summary>
    /// api is 16 bytes, unlike the 8-byte blocks around it; bid below is the same size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct api { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ard { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct arh { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct arq { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct arv { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct bdf { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct bdg { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct bic { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct bid { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct cpx { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct hii { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct hiv { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct hjo { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct hke { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct hkf { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct hkh { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct hki { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct hkj { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct hkk { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct hkl { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct hkm { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct hkn { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct hkq { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct hkr { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct hks { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct hld { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct hlg { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct hlh { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct xw { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct yz { }
    /// <summary>
    /// cqd is the largest block here at 96 bytes, so cqd* + 1 moves 96 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 96)] internal struct cqd { }

    // A list node: the next and previous nodes and the value word.
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal unsafe struct hkp
    {
        /// <summary>
        /// Sequential layout puts Next at offset 0, Prev at 8 and Value at 16 in a 64-bit process:
        /// 8 + 8 + 8 = 24, matching Size.
        /// </summary>
        internal hkp* Next;
        /// <summary>
        /// In a 32-bit process the fields need only 4 + 4 + 8 = 16 bytes; Size keeps the record at
        /// 24 there too.
        /// </summary>
        internal hkp* Prev;
        /// <summary>
        /// Stored as a raw long with no type attached, so its meaning is set only by the code that
        /// reads it.
        /// </summary>
        internal long Value;
    }
}

namespace NativeLayouts.filesystem
{
    /// <summary>
    /// The nested _Creator type is a declaration, not a field, so it adds nothing to this struct's
    /// 8 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct _Dir_enum_impl
    {
        /// <summary>
        /// Reached as _Dir_enum_impl._Creator; it has its own 8-byte size, separate from the outer
        /// struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _Creator { }
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _Find_file_handle { }

    /// <summary>
    /// Flags with no members, like __std_fs_stats_flags: values come only from casts.
    /// </summary>
    [Flags] internal enum directory_options { }
}

namespace f
{
    /// <summary>
    /// hle is 10 bytes, not a multiple of 8, so hle* + 1 moves 10 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 10)] internal struct hle { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct fac { }
    /// <summary>
    /// aia is 12 bytes, the other size in this namespace besides the usual 8.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct aia { }
}

namespace sc.__l2
{
    /// <summary>
    /// From here on each namespace holds a single 8-byte block, except DatabaseLib with two and
    /// ConversionLib with four.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct hig { }
}

namespace msclr.interop.details
{
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct gja { }
}

namespace UtilsLib
{
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct EventDontShow { }
    /// <summary>
    /// Enums with no members take the size of their int base, 4 bytes, regardless of the layout
    /// sizes the structs around them use.
    /// </summary>
    internal enum eEventType { }
    internal enum eEventZone { }
}

namespace RequestLib
{
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct VersionInfo { }
}

namespace SecurityLib
{
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct hli { }
}

namespace DatabaseLib
{
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct FailureMessage { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ServiceSyncSettings { }
}

namespace ConversionLib
{
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Bank { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct EmailNotifications { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct EventData { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct EventDontShowData { }
}

namespace nsePaymentDueFromOptions
{
    /// <summary>
    /// Declares no members, so Program's options 1, 2 and 3 exist only as casts and print as
    /// numbers.
    /// </summary>
    internal enum ePaymentDueFromOptions { }
}

namespace nseDirectDebitResourceOrigin
{
    /// <summary>
    /// Also empty: any value in it is a cast number, and ToString prints that number.
    /// </summary>
    internal enum eDirectDebitResourceOrigin { }
}
