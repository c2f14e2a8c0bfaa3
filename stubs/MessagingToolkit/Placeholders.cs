// Stand-in for MessagingToolkit (QR code and barcode kit, not served). The program names
// MessagingToolkit.QRCode.Codec and MessagingToolkit.Barcode.IO only in using lines and calls
// nothing from them, so each namespace holds one placeholder type.
namespace MessagingToolkit.QRCode.Codec
{
    internal static class Placeholder
    {
    }
}

namespace MessagingToolkit.Barcode.IO
{
    internal static class Placeholder
    {
    }
}
