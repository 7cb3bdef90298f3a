// Stand-in for Microsoft Word's interop library (Word is a host program and is not rebuilt): only
// the members the program calls. A document's Content.Text is the file's text as read from disk,
// so a .doc here is a plain text file.
using System.IO;

namespace Microsoft.Office.Interop.Word
{
    public class Application
    {
        public Documents Documents { get; } = new Documents();

        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument) { }
    }

    public class ApplicationClass : Application { }

    public class Documents
    {
        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible,
            ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            return new Document { Content = new Range { Text = File.ReadAllText((string)FileName) } };
        }
    }

    public class Document
    {
        public Range Content { get; set; }

        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument) { }
    }

    public class Range
    {
        public string Text { get; set; }
    }
}
