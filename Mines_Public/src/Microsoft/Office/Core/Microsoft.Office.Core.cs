/*
 * Declares the Office tri-state enum as a local embedded type, matched to the registered type by
 * its TypeIdentifier GUID and name, for Shapes.AddPicture's LinkToFile and SaveWithDocument
 * arguments.
 */
namespace Microsoft.Office.Core
{
    #pragma warning disable 1591

    [System.Runtime.InteropServices.TypeIdentifierAttribute("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoTriState")]
    public enum MsoTriState
    {

        // 識別子: msoTrue
        msoTrue = -1,

        // 識別子: msoFalse
        msoFalse = 0,

        // 識別子: msoCTrue
        msoCTrue = 1,

        // 識別子: msoTriStateToggle
        msoTriStateToggle = -3,

        // 識別子: msoTriStateMixed
        msoTriStateMixed = -2,
    }

    #pragma warning restore 1591
}
