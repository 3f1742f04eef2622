using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DorriNex.Tests
{
    public class BootloaderTests
    {
        [Fact]
        public void CreatedHexFileIsReadBackByTheBootloaderParser()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string input = Path.Combine(dir, "in.hex"), first = Path.Combine(dir, "out1.hex"), second = Path.Combine(dir, "out2.hex");
            File.WriteAllLines(input, new[] { ":020000040000FA", ":10800000000102030405060708090A0B0C0D0E0FF8", ":00000001FF" });
            var log = App.Get<ListBox>("listBoxBootloader");
            App.Ui(() =>
            {
                App.Get<ComboBox>("cmbProjectListHex").SelectedIndex = 0;
                log.Items.Clear();
                Bootloader.CreateBootloadingHexFile(input, first, 0x8000, 0x37FEF, 0x37FFC, 32, 0);
                Bootloader.CreateBootloadingHexFile(first, second, 0x8000, 0x37FEF, 0x37FFC, 32, 0);
            });
            var lines = log.Items.Cast<string>().ToList();
            Assert.DoesNotContain(lines, l => l.StartsWith("Invalid") || l.StartsWith("Error"));
            string[] written = File.ReadAllLines(first);
            Assert.Equal(":20800000000102030405060708090A0B0C0D0E0FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF8", written.First(l => l.Substring(7, 2) == "00"));
            Assert.Equal(":00000001FF", written.Last());
            Assert.Equal(written, File.ReadAllLines(second));
        }
    }
}
