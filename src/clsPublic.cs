/*
 * Reads the first processor's ProcessorId through WMI, turns it into a 12-character machine
 * serial, and checks registration codes against that serial in three separate ways. Each check
 * splits the code on '-'. VerifyReg1 looks at how the second segment ends. VerifyReg2 compares the
 * first segment digit by digit with the serial under a fixed substitution. VerifyReg3 rejoins the
 * segments from the third onward and compares three of its characters, XORed with a fixed key,
 * against the serial.
 */
using System;
using System.Windows.Forms;
using System.Management;

namespace FindDupContent
{
    static class clsPublic
    {
        private static string GetCpuID()
        {
            try
            {
                ManagementClass mc = new ManagementClass("Win32_Processor");
                ManagementObjectCollection moc = mc.GetInstances();
                //指定一个字符串，这里一定要初始化
                String strCpuID = null;
                // Only the first processor instance is read; with no instances the result stays
                // null, and any WMI error returns an empty string.
                foreach (ManagementObject mo in moc)
                {
                    //获取CPU序列号
                    strCpuID = mo.Properties["ProcessorId"].Value.ToString();

                    break; //之执行一次
                }
                return strCpuID;        //返回CPU ID值
            }
            catch
            {
                return "";
            }
        }
        public static string GetSerialNumber()
        {
            // A null or empty CPU ID concatenates as nothing, leaving only the fixed suffix.
            string diskid = GetCpuID() + "202104120901"; //CPU ID and fixed suffix
            // While the second character is '0', the first two characters are dropped; this and
            // the final Substring(1, 12) need at least 13 characters left or they throw.
            while (diskid.Substring(1, 1).Equals("0"))
            {
                diskid = diskid.Substring(2, diskid.Length - 2);
            }
            // Hex letters are mapped to digits, so a hex ProcessorId yields an all-digit serial,
            // as VerifyReg2's digit table expects.
            diskid = diskid.Replace('A', '5');
            diskid = diskid.Replace('B', '4');
            diskid = diskid.Replace('C', '7');
            diskid = diskid.Replace('D', '6');
            diskid = diskid.Replace('E', '9');
            diskid = diskid.Replace('F', '8');
            return diskid.Substring(1, 12);
        }


        public static bool VerifyReg1(string strRegCode)   
        {
            string[] regCode = strRegCode.Split(new string[] { "-" }, StringSplitOptions.None);
            // At least three segments are needed, and the second must end in a fixed
            // three-character tail; a second segment under three characters makes Substring throw.
            if (regCode.Length > 2)
            {
                if (regCode[1].Substring(regCode[1].Length - 3, 3).Equals("871"))
                    return true;
                return false;
            }
            return false;
        }

        public static bool VerifyReg3(string strRegCode)
        {
            string[] regCode = strRegCode.Split(new string[] { "-" }, StringSplitOptions.None);
            string regSN = "";
            //re-generate the full reg code
            for (int i = 2; i < regCode.Length; i++)
            {
                // Segments from index 2 on are joined back with '-', so dashes inside that part
                // survive the split; e.g. A-B-C-D gives C-D- before the trailing dash is trimmed.
                regSN = regSN + regCode[i] + "-";
            }
            //restore
            if (regSN.Equals(""))
            {
                return false;
            }
            regSN = regSN.Substring(0, regSN.Length - 1);
            // Only while the text is longer than 12 characters, '@' followed by the decimal code
            // of a backslash, caret or single quote is turned back into that character.
            if (regSN.Length > 12)
                regSN = regSN.Replace("@" + ((int)('\\')).ToString(), "\\"); 
            if (regSN.Length > 12)
                regSN = regSN.Replace("@" + ((int)('^')).ToString(), "^"); 
            if (regSN.Length > 12)
                regSN = regSN.Replace("@" + ((int)('\'')).ToString(), "\'");

            char[] x = new char[] {'y','d','a'};
            char[] sn = regSN.ToCharArray();
            char[] rs = GetSerialNumber().ToCharArray();

            // Indices 0, 2 and 4 are read below, so both arrays need at least five characters.
            if (rs.Length < 5 || sn.Length < 5)
            {
                return false;
            }

            int j = 0;
            for (int i = 0; i < 6; i += 2)
            {
                // Characters 0, 2 and 4 of the restored code, each XORed with the next key
                // character, must equal the serial's characters at the same positions.
                if ((sn[i] ^ x[j]) != rs[i])
                    return false;
                j = j + 1;
            }
            return true;
        }

        public static bool VerifyReg2(string strRegCode)
        {
            String serial1 = GetSerialNumber();
            string[] regCode = strRegCode.Split(new string[] { "-" }, StringSplitOptions.None);
            bool ret = false; 
            if (regCode.Length > 1)
            {
                    // The code needs at least two segments, and its first segment must be exactly
                    // as long as the serial.
                    if (regCode[0].Length == serial1.Length)
                    {
                        for (int i = 0; i < regCode[0].Length; i++)
                        { 
                            ret = false;
                            // ret is reset at each position, so every position must match one pair
                            // in the table: a serial digit 0 needs an 8 in the code, and any
                            // non-digit fails.
                            ret = ret || (serial1.Substring(i, 1)=="0" && regCode[0].Substring(i, 1)=="8");
                            ret = ret || (serial1.Substring(i, 1) == "1" && regCode[0].Substring(i, 1) == "6");
                            ret = ret || (serial1.Substring(i, 1) == "2" && regCode[0].Substring(i, 1) == "4");
                            ret = ret || (serial1.Substring(i, 1) == "3" && regCode[0].Substring(i, 1) == "0");
                            ret = ret || (serial1.Substring(i, 1) == "4" && regCode[0].Substring(i, 1) == "5");
                            ret = ret || (serial1.Substring(i, 1) == "5" && regCode[0].Substring(i, 1) == "2");
                            ret = ret || (serial1.Substring(i, 1) == "6" && regCode[0].Substring(i, 1) == "9");
                            ret = ret || (serial1.Substring(i, 1) == "7" && regCode[0].Substring(i, 1) == "1");
                            ret = ret || (serial1.Substring(i, 1) == "8" && regCode[0].Substring(i, 1) == "3");
                            ret = ret || (serial1.Substring(i, 1) == "9" && regCode[0].Substring(i, 1) == "7");

                            if (ret == false)
                                return false;
                        }

                        return true;
                    }
                    return false;
            }
            return false;
        }
    }
}
