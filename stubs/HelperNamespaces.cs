// Stand-in for the author's own helper libraries that the using lines of frmMain name. No line uses
// a member of them, so each is declared here as an empty namespace, only so that the using lines
// compile.
namespace ExLib.Win { }
namespace RichTextBoxExLib.UI { }
namespace Extensions.DataGridEx { }
namespace Extensions.RichTextBoxEx { }
namespace Extensions.SearchTextBox { }
