// Stand-ins for the outside clients' types: the payment client's origin and the dataset client's
// 344-byte dataset record with its teardown.
using System.Runtime.InteropServices;

namespace SagePIClientNativeWrapper.Models.Origin
{
    internal enum Origin
    {
        Direct,
        BankLoader,
        IIL,
    }
}

namespace DynamoClientLib
{
    [StructLayout(LayoutKind.Sequential, Size = 344)] internal struct Dataset { }
}

internal partial class Module1
{
    // The dataset's teardown: clears the record.
    internal static unsafe void DestroyDataset(DynamoClientLib.Dataset* dataset) => *dataset = default;
}
