/*
 * Reports whether the default printer is online. It finds the default printer's name through
 * PrintDocument and matches it, ignoring case, against the printers listed by the WMI class
 * Win32_Printer. That printer's WorkOffline property decides the result.
 */
using System;
using System.Drawing.Printing;
using System.Management;

namespace YaoHaoSysMainV2.Utils
{
   public class printControl
    {
      /// <summary>
       /// 检测默认打印机是否在线
      /// </summary>
       /// <returns></returns>
       public bool CheckPrinter()
        {
                //获取默认打印机名称
                PrintDocument pd = new PrintDocument();
                // A new PrintDocument's settings name the system default printer.
                String pkInter = pd.PrinterSettings.PrinterName;
                pd.Dispose();
                //WMI
                ManagementScope scope = new ManagementScope(@"\root\cimv2");
                scope.Connect();
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_Printer"))
                using (ManagementObjectCollection printers = searcher.Get())
                {
                    string printername = "";
                    foreach (ManagementObject printer in printers)
                    {
                        using (printer)
                        {
                            printername = printer["Name"].ToString().ToLower();
                            // The whole name: another printer's name may contain the default's.
                            if (printername == pkInter.ToLower())
                            {
                                // WorkOffline is compared as text, so only a value that prints as
                                // "True" counts as offline.
                                if (printer["WorkOffline"].ToString().ToLower().Equals("true"))
                                {
                                    //脱机
                                    return false;
                                }
                                else
                                {
                                    //可用
                                    return true;
                                }
                            }
                        }
                    }
                }
                // Reached when no printer name matched the default, which is reported the same way
                // as offline.
                return false;
        }
    }
}
