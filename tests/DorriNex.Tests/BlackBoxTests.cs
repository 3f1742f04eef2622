/*
 * Drives the Black box handlers of the shared App form and checks what they write into its text
 * boxes. Each handler runs through OnBE, which points the static SlaveAdr at unit 0xBE for that
 * one call and then puts the old address back. Boxes are emptied or preset before a call, so an
 * assertion can pass only on text that call wrote.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DorriNex.Tests
{
    /// <summary>Job 24, the Black box tab: FormMain_Load removes it, its controls stay wired. Unit 0xBE (12345 h).</summary>
    public class BlackBoxTests
    {
        static string Text(string box) => App.Get<Control>(box).Text;

        static void Set(string box, string text) => App.Ui(() => App.Get<Control>(box).Text = text);

        /// <summary>
        /// App.Get reads SlaveAdr through reflection with the Static flag set, so the value saved
        /// here is the one the handler would otherwise use.
        /// </summary>
        static void OnBE(string handler)
        {
            uint adr = App.Get<uint>("SlaveAdr");
            FormMain.SlaveAdr = 0xBE;
            App.Call(handler);
            FormMain.SlaveAdr = adr;
        }

        [Fact]
        public void LogVersionsAreShown()
        {
            Set("EngrPwdTxtBox", "");
            OnBE("BlkBoxData_Clicked");
            Assert.Contains("Statistic Log Version: 01   Number of Data Bucket: 02", Text("EngrPwdTxtBox"));
            Assert.Contains("Shutdown Log Version: 01   Number of Data Bucket: 03", Text("EngrPwdTxtBox"));
        }

        [Fact]
        public void StatisticsLogFillsBothBlocksAndClearEmptiesTheDump()
        {
            Set("BB_Data_TxtBx", "");
            OnBE("RdStatLogBtn_Click");
            Assert.Equal(new[] { "308", "4642" }, new[] { Text("Vout1TxtBox"), Text("ShortCntTxtBox") });   // 12345 * 1 / 40, 12345 * 15 / 40 + 13
            Assert.StartsWith("\r\n00010200 00000134 ", Text("BB_Data_TxtBx"));
            App.Call("BB_Data_Clr_Btn_Click");
            Assert.Equal("", Text("BB_Data_TxtBx"));
        }

        [Fact]
        public void ShutdownLogByIndexIsShownWithItsFaultNames()
        {
            Set("ShtDnTxtBxIdx", "1");
            OnBE("BtnRdShtDnLog_Click");
            Assert.Equal(new[] { "10545", "2", "0x00010000", "45.5" }, new[] { "SdRunTimeTxtBox", "SdFaultNumTxtBox", "SdShtDnStatTxtBox", "SdIoutMainTxtBox" }.Select(Text));
            // The pointer rests on the status box only while its tab is shown: the tab is put back meanwhile.
            var tabs = App.Get<TabControl>("tabGalmeBex");
            var page = App.Get<TabPage>("tabPageBlackBox");
            App.Ui(() => tabs.TabPages.Add(page));
            try
            {
                App.Call("ShtDnBits_Lookup");
                // The shown tip text is taken from the ToolTip's non-public tooltip_window field,
                // a Control whose Text holds what is displayed.
                var tip = typeof(ToolTip).GetField("tooltip_window", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(App.Get<ToolTip>("tooltip6"));
                Assert.Equal("OUTPUT_UV_FAULT\n", ((Control)tip).Text);
                App.Call("ShtDnBits_MouseLeave");
            }
            finally
            {
                // The page is removed again even when an assertion fails. This leaves the tabs as
                // FormMain_Load set them for the later tests on the shared form.
                App.Ui(() => tabs.TabPages.Remove(page));
            }
        }

        [Fact]
        public void ShutdownLogIndexOutOfRangeIsRefused()
        {
            Set("ShtDnTxtBxIdx", "256");
            // The run time box is preset so that the second assertion shows the refused read left
            // it as it was.
            Set("SdRunTimeTxtBox", "-");
            OnBE("BtnRdShtDnLog_Click");
            Assert.Contains("Invalid/missing parameter", Text("BB_Data_TxtBx"));
            Assert.Equal("-", Text("SdRunTimeTxtBox"));
        }
    }
}
