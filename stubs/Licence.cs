// Stand-in for the licence service: it always refuses. No field, setting or start makes it pass.
namespace Sage.SBD.Licence.Wrapper.Core
{
    // The licence wrapper's licence object; the caller hands it in.
    internal interface ILicence
    {
    }
}

internal partial class Module1
{
    internal static unsafe int efmi(CBBusContext* context) => 0;

    internal static int SRMForceLicenceRefresh() => 0;

    internal static unsafe bool efnb(CBBusContext* context, bool bDisplayMessage) => false;

    internal static unsafe bool eflr(CBBusContext* context) => false;

    internal static unsafe bool eflo(CBBusContext* context) => false;

    internal static unsafe bool efls(CBBusContext* context) => false;

    internal static bool IsAtleastOneDatasetPIEnabled() => false;
}
