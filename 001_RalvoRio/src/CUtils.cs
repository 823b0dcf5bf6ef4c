/*
 * Helpers for choosing files: an existence check, and an open-file dialog whose filter and start
 * folder depend on the kind requested. The order of eFormOpenDir matches the order of both arrays
 * used by OpenFileSearchForm.
 */
using System.IO;
using System.Windows.Forms;

namespace RalvoRio
{
    class CUtils
    {
        public enum eFormOpenDir
        {
            desSel,
            osSel,
            fpgaSel
        }

        public bool CheckExistFile(string path)
        {
            return File.Exists(path);
        }

        // the chosen file, or the kind's current file when the dialog is cancelled
        public string OpenFileSearchForm(int kind)
        {
            CDevice device = CDevice.GetInstance();
            // Index 0 is desSel, 1 is osSel and 2 is fpgaSel. Any kind outside 0..2 throws.
            string[] strFilters = { "All files(*.*)|*.*", "OS_File(*.bin)|*.bin|All files(*.*)|*.*", "FPGA_File(*.rbf)|*.rbf|All files(*.*)|*.*" };
            string[] strCurrent = { new CIni().ReadIniFile("QC", "orgResultFile"), device.strSelectedOsFile, device.strSelectedFpgaFile };

            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = strFilters[kind];
                // An empty current file leaves the start folder to the dialog. Otherwise the
                // dialog starts in the folder of that file.
                openFileDialog.InitialDirectory = strCurrent[kind] == "" ? "" : Path.GetDirectoryName(strCurrent[kind]);
                if (openFileDialog.ShowDialog() == DialogResult.OK) return openFileDialog.FileName;
            }
            return strCurrent[kind];
        }
    }
}
