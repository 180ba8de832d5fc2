/*
 * The open button shows a file dialog and, on OK, OpenFile reads the chosen file with the encoding
 * EncodingType.GetType picks for it.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace FindDupContent
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                OpenFile(openFileDialog1.FileName);
        }

        /// <summary>
        /// 按自动识别的编码读取文本文件并显示
        /// </summary>
        internal void OpenFile(string FILE_NAME)
        {
            // The whole file replaces any earlier text in the read-only box.
            txtContent.Text = File.ReadAllText(FILE_NAME, EncodingType.GetType(FILE_NAME));
        }
    }
}
