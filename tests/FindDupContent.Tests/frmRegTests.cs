/*
 * Tests the registration dialog and the three clsPublic checks, with parallel test runs turned off
 * for the whole assembly.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FindDupContent.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FindDupContent.Tests
{
    public class frmRegTests
    {
        [Fact]
        public void ShowsSerial_AndRefusesEmptyOrWrongCode()
        {
            // The saved code is read first so the last assert can show that a refused code leaves
            // the settings unchanged.
            string strRegCode = Settings.Default.RegCode;
            using (frmReg frm = new frmReg())
            {
                // PerformClick raises Click only on a selectable button, which needs the form to
                // be shown.
                frm.Show();
                // The machine code must be exactly twelve digits.
                Assert.Matches(new Regex("^[0-9]{12}$"), frm.txtSerial.Text);
                // Both an empty code and a wrongly shaped one must set a message, give no OK
                // result and keep the form visible.
                foreach (string code in new[] { "", "abcdefghijkl-x871-y" })
                {
                    frm.txtRegCode.Text = code;
                    frm.btnReg.PerformClick();
                    Assert.NotEqual("", frm.lblMsg.Text);
                    Assert.NotEqual(DialogResult.OK, frm.DialogResult);
                    Assert.True(frm.Visible);
                }
            }
            Assert.Equal(strRegCode, Settings.Default.RegCode);
        }

        [Fact]
        public void Checks_RefuseMalformedCodes()
        {
            // Each assert feeds one check a malformed code; the real serial is used to build the
            // codes given to VerifyReg2.
            string serial = clsPublic.GetSerialNumber();
            Assert.False(clsPublic.VerifyReg1("a-b871"));
            Assert.False(clsPublic.VerifyReg1("a-b872-c"));
            Assert.False(clsPublic.VerifyReg2(serial + "0-x"));
            Assert.False(clsPublic.VerifyReg2("a" + serial.Substring(1) + "-x"));
            Assert.False(clsPublic.VerifyReg3("a-b"));
        }
    }
}
