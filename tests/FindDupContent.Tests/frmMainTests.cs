/*
 * Writes two files to one temporary path and checks that OpenFile puts the decoded text in the
 * text box.
 */
using System.IO;
using System.Text;
using Xunit;

namespace FindDupContent.Tests
{
    public class frmMainTests
    {
        [Fact]
        public void OpenFile_ShowsTextInItsOwnEncoding()
        {
            using (frmMain frm = new frmMain())
            {
                string path = Path.GetTempFileName();
                File.WriteAllBytes(path, Encoding.UTF8.GetBytes("查找重复内容"));
                frm.OpenFile(path);
                Assert.Equal("查找重复内容", frm.txtContent.Text);

                // FE FF is the big-endian UTF-16 BOM; 00 41 and 4E 2D then decode to "A" and "中".
                File.WriteAllBytes(path, new byte[] { 0xFE, 0xFF, 0x00, 0x41, 0x4E, 0x2D });
                frm.OpenFile(path);
                Assert.Equal("A中", frm.txtContent.Text);
            }
        }
    }
}
