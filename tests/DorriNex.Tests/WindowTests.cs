/*
 * One call to XpDisplayLogMsg is expected to add an entry to each of the three log lists, and the
 * Clear Log button must empty all three.
 */
using System.Windows.Forms;
using Xunit;

namespace DorriNex.Tests
{
    public class WindowTests
    {
        [Fact]
        public void ClearLogButtonEmptiesTheThreeLogLists()
        {
            string[] logs = { "listBoxComLog", "listBoxConfigureLog", "listBoxCalibration" };
            App.Ui(() => AlroTo.XpDisplayLogMsg("entry"));
            foreach (string log in logs) Assert.NotEmpty(App.Get<ListBox>(log).Items);
            App.Call("btnClearLog_Click");
            foreach (string log in logs) Assert.Empty(App.Get<ListBox>(log).Items);
        }
    }
}
