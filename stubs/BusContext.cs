// Stand-in for the host program's business context: a record with just the fields these
// functions read, and the host's update, version, locale and data-service checks over it.
using System.Globalization;

internal struct CBBusContext
{
    internal bool ProgramUpdatePending;
    internal bool DataUpdatePending;
    internal bool LoggedInExclusively;
    internal CSGString DataVersion;
}

internal partial class Module1
{
    // The data service's capability mask, set by the caller.
    internal static uint DataServiceCapabilities;

    internal static unsafe bool IsProgramUpdatePending(CBBusContext* context) => context->ProgramUpdatePending;

    internal static unsafe bool IsDataUpdatePending(CBBusContext* context) => context->DataUpdatePending;

    // The program version against the context's data version.
    internal static unsafe bool IsCompatibleWithDataVersion(CBBusContext* context, CSGString* sProgramVersion, bool allowHigherProgramVersion)
    {
        return IsProgramVersionCompatible(sProgramVersion, &context->DataVersion, allowHigherProgramVersion);
    }

    // Stamps the data with the program version; only an exclusive login may.
    internal static unsafe bool StampDataVersion(CBBusContext* context, CSGString* sProgramVersion, bool bDisplayMessageIfAccessDenied)
    {
        if (!context->LoggedInExclusively)
        {
            return false;
        }
        context->DataVersion = *sProgramVersion;
        return true;
    }

    internal static int LocaleIsEire() => CultureInfo.CurrentCulture.Name == "en-IE" ? 1 : 0;

    internal static bool IsDataServiceCapableOf(uint capability) => (DataServiceCapabilities & capability) == capability;
}
