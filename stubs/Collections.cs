// Stand-in for the native collections: a destroy or reset clears the target block, and a copy,
// assign or initialise gives the target block the source's bytes, as far as the target holds them.
using System;
using NativeLayouts;

internal partial class Module1
{
    private static unsafe void Clear<T>(T* target) where T : unmanaged => *target = default;

    private static unsafe void CopyBlock<TTarget, TSource>(TTarget* target, TSource* source) where TTarget : unmanaged where TSource : unmanaged
    {
        Buffer.MemoryCopy(source, target, sizeof(TTarget), Math.Min(sizeof(TTarget), sizeof(TSource)));
    }

    internal static unsafe void eprr(abm* target) => Clear(target);
    internal static unsafe void eprw(abp* target) => Clear(target);
    internal static unsafe void eprn(NativeWord028* target) => Clear(target);
    internal static unsafe void epru(NativeBlock031* target) => Clear(target);
    internal static unsafe void efue(Block24Slot48* target) => Clear(target);
    internal static unsafe void efuj(Block24Slot58* target) => Clear(target);
    internal static unsafe void efut(Block24Slot44* target) => Clear(target);
    internal static unsafe void efuv(Block24Slot41* target) => Clear(target);
    internal static unsafe void efux(Block24Slot40* target) => Clear(target);
    internal static unsafe void efuz(Block24Slot43* target) => Clear(target);
    internal static unsafe void efvb(Block24Slot39* target) => Clear(target);
    internal static unsafe void efvd(Block24Slot38* target) => Clear(target);
    internal static unsafe void efvk(Block24Slot45* target) => Clear(target);
    internal static unsafe void efwq(RawBlock16_28* target) => Clear(target);
    internal static unsafe void efwt(RawBlock16_29* target) => Clear(target);
    internal static unsafe void efzt(NativeBlock1633* target, cpx* allocator) => Clear(target);
    internal static unsafe void exwg(NativeBlock0284* target) => Clear(target);

    internal static unsafe void eprs(aaq* target, aap* source) => CopyBlock(target, source);
    internal static unsafe void eprx(abp* target, abp* source) => CopyBlock(target, source);
    internal static unsafe void eprx(abp* target, Block24Record83* source) => CopyBlock(target, source);
    internal static unsafe void epro(NativeWord028* target, NativeWord028* source) => CopyBlock(target, source);
    internal static unsafe void eprv(NativeBlock031* target, NativeBlock031* source) => CopyBlock(target, source);
    internal static unsafe void eprv(NativeBlock031* target, NativeBlock069* source) => CopyBlock(target, source);
    internal static unsafe void epse(abm* target, Block24Record62* source) => CopyBlock(target, source);
    internal static unsafe void epsf(NativeBlock033* target, NativeBlock033* source) => CopyBlock(target, source);
    internal static unsafe void epsf(NativeBlock033* target, NativeBlock075* source) => CopyBlock(target, source);
    internal static unsafe void etrb(fcu* target, Block24Record84* source) => CopyBlock(target, source);
    internal static unsafe void exvh(hjk* target, Block24Record79* source) => CopyBlock(target, source);
    internal static unsafe void egaj(RawBlock16_28* target, RawBlock16_28* source) => CopyBlock(target, source);
    internal static unsafe void egao(RawBlock16_29* target, RawBlock16_29* source) => CopyBlock(target, source);
    internal static unsafe void exwh(NativeBlock0284* target, NativeBlock0284* source) => CopyBlock(target, source);
}
