/*
 * Checks the label text that OperManage builds against the positions written to SetupConfig.ini,
 * and checks that ConfigLoadSave fills in defaults on a first load and keeps saved values. Layout
 * rewrites the whole position section before each label is built, so each zplPrint call after it
 * sees only that layout. Count counts literal substrings, so a single label command can be checked
 * for how many times it appears.
 */
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BRARERIX.RENVETO.BLL;
using EC.Ini;
using Xunit;

namespace ZenriFen.Tests
{
    /// <summary>Labels, upload and settings through the program's own OperManage and ConfigLoadSave.</summary>
    public class HelperTests
    {
        static void Layout(string option)
        {
            // The label tests only pass if zplPrint reads this file, because the expected
            // coordinates 10,20 and 500,600 appear only here.
            string file = Application.StartupPath + "//SetupConfig.ini";
            // The file is deleted first so that no key from an earlier layout survives into this
            // one. File.Delete does not throw when the file is absent.
            File.Delete(file);
            var ini = new ClsIniFiles(file);
            foreach (var kv in new Dictionary<string, string> { { "ibigX", "10" }, { "ibigY", "20" }, { "icodeintrval", "200" },
                { "inumFH", "30" }, { "iFontHigh", "24" }, { "itranO_X", "500" }, { "itranO_Y", "600" }, { "LabelOption", option } })
                ini.WriteString("Main_Position", kv.Key, kv.Value);
        }

        /// <summary>
        /// Regex.Escape is needed because ZPL commands start with '^', which is an anchor in a
        /// pattern. Matches do not overlap.
        /// </summary>
        static int Count(string s, string part) => Regex.Matches(s, Regex.Escape(part)).Count;

        [Fact]
        public void BoxLabelHasThreeLabelsPlacedByInterval()
        {
            Layout("THREE");
            // With THREE the barcodes sit at y = 20, 420 and 620, which is ibigY plus 0, 2 and 3
            // times icodeintrval (200). The barcode height of 30 is inumFH.
            string zpl = new OperManage().zplPrint("L01261213000001", "SMALL0000001", "LOT20261213", "原味米粉", false);
            Assert.Equal(1, Count(zpl, "^XA"));
            Assert.Equal(1, Count(zpl, "^XZ"));
            Assert.Equal(3, Count(zpl, "^B3N"));
            Assert.Contains("^FO10,20^B3N,Y,30,Y,N^FDL01261213000001^FS", zpl);
            Assert.Contains("^FO10,420^B3N", zpl);
            Assert.Contains("^FO10,620^B3N", zpl);
            Assert.Equal(3, Count(zpl, "^FDSMALL0000001^FS"));
            Assert.Equal(3, Count(zpl, "^FDLOT20261213^FS"));
            Assert.Equal(3, Count(zpl, "^GFA"));

            // With FOUR the later barcodes move to 220 and 420 (ibigY plus 1 and 2 intervals), and
            // no barcode sits at 620.
            Layout("FOUR");
            zpl = new OperManage().zplPrint("L01261213000001", "SMALL0000001", "LOT20261213", "原味米粉", false);
            Assert.Contains("^FO10,220^B3N", zpl);
            Assert.Contains("^FO10,420^B3N", zpl);
            Assert.DoesNotContain("^FO10,620^B3N", zpl);
        }

        [Fact]
        public void TrayLabelCarriesTrayNumberOnce()
        {
            Layout("THREE");
            // The tray number "7" is drawn once, at itranO_X,itranO_Y (500,600). This tray label
            // has no QR code.
            string zpl = new OperManage().ZPLPrintTuoCode("A至B", "TRAY1", "LOT1", "原味米粉", "7");
            Assert.Equal(1, Count(zpl, "^FO500,600^A0N,25,25^FD7^FS"));
            Assert.Equal(0, Count(zpl, "^BQN"));
        }

        [Fact]
        public void SettingsFirstRunSaveAndLineIdCleanup()
        {
            string file = Path.Combine(Station.Bin, "first.ini");
            File.Delete(file);
            // Loading from a path that does not exist must create the file and return the defaults
            // asserted below.
            var info = new ConfigLoadSave(file).Load();
            Assert.True(File.Exists(file));
            Assert.Equal("http://127.0.0.1:8023/api/DataUpload/UploadData", info.WebService_Url);
            Assert.Equal("0", info.Io_in_Fullindex);
            Assert.Equal("20", info.ScanBigCodeLen);
            Assert.Equal("30", info.FullCountError);

            info.KicksTime = "250";
            // Trailing NUL characters in LineID are gone after a save and reload, so the reloaded
            // value is "L01".
            info.LineID = "L01\0\0";
            new ConfigLoadSave(file).Save(info);
            var again = new ConfigLoadSave(file).Load();
            Assert.Equal("250", again.KicksTime);
            Assert.Equal("L01", again.LineID);
        }
    }
}
