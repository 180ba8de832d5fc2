/*
 * The constructor fills the read-only machine code box from clsPublic.GetSerialNumber. The button
 * checks the typed code with VerifyReg and, when it passes, saves it to the user settings and
 * returns OK; otherwise it shows a message and stays open.
 */
using System;
using System.Windows.Forms;
using FindDupContent.Properties;

namespace FindDupContent
{
    public partial class frmReg : Form
    {
        public frmReg()
        {
            InitializeComponent();
            txtSerial.Text = clsPublic.GetSerialNumber();
        }

        /// <summary>
        /// 三项校验都通过才算注册
        /// </summary>
        internal static bool VerifyReg(string strRegCode)
        {
            return clsPublic.VerifyReg1(strRegCode) && clsPublic.VerifyReg2(strRegCode) && clsPublic.VerifyReg3(strRegCode);
        }

        private void btnReg_Click(object sender, EventArgs e)
        {
            string strRegCode = txtRegCode.Text;
            if (VerifyReg(strRegCode))
            {
                Settings.Default.RegCode = strRegCode;
                Settings.Default.Save();
                // Setting DialogResult closes the modal form, which lets Program go on to the main
                // window.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                lblMsg.Text = "注册码错误，请重新输入";
            }
        }
    }
}
