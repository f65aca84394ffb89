/*
 * Declares the controls of a tabbed setup form as fields and releases the form's resources when it
 * is closed. There are six tab pages, grids for channels, configuration, VFO and call data, combo
 * boxes and text boxes for the PF1, PF2, PF3 and PTT keys, and radio buttons and combo boxes for
 * scan settings. Three boolean flags are also declared here, and Dispose frees the shared
 * component container.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace UV8D
{
    public partial class FormSetup : Form
    {
        /// <summary>
        /// Dispose checks this container for null before releasing it, so it may stay null.
        /// </summary>
        private IContainer components;
        private TabControl tabControl;
        private TabPage tabChannel;
        private TabPage tabConfiguration;
        private TabPage tabVFO;
        private TabPage tabKey;
        private TabPage tabScan;
        private TabPage tabCall;
        private DataGridView dgvMain;
        private ComboBox cmbCurrentGroup;
        private Label lblCurrentGroup;
        private DataGridView dgvCall;
        private GroupBox gbxKeySet;
        private GroupBox gbxPF3;
        private GroupBox gbxPF2;
        private GroupBox gbxPTT;
        private GroupBox gbxPF1;
        private ComboBox cmbPF3DEFI;
        private Label lblPF3DEFI;
        private Label lblPF2Long;
        private Label lblPF2Slight;
        private TextBox txtPTTDEFI;
        private Label lblPTTDEFI;
        private ComboBox cmbPF1DEFI;
        private Label lblPF1DEFI;
        /// <summary>
        /// Each of the three VFO grids is paired with an A column and a B column declared below.
        /// </summary>
        private DataGridView dgvVFOSetting;
        private DataGridView dgvVFOCh;
        private DataGridView dgvVFOMode;
        private DataGridViewTextBoxColumn colVFOSettingA;
        private DataGridViewTextBoxColumn colVFOSettingB;
        private DataGridViewTextBoxColumn colWorkCHA;
        private DataGridViewTextBoxColumn colWorkCHB;
        private DataGridViewTextBoxColumn colWorkingModeA;
        private DataGridViewTextBoxColumn colWorkingModeB;
        private DataGridView dgvConfigurationRight;
        private DataGridView dgvConfigurationLeft;
        private DataGridViewTextBoxColumn colCallCode;
        private DataGridViewTextBoxColumn colCallName;
        private DataGridViewTextBoxColumn colConfigurationLeftSet;
        private DataGridViewTextBoxColumn colConfigurationRightSet;
        private Label lblDisplayEdit;
        private TextBox txtDisplayEdit;
        private TextBox txtDeviceSn;
        private Label lblDeviceSn;
        private GroupBox gbxScanGroup;
        private GroupBox gbxChTo;
        private GroupBox gbxChFrom;
        private GroupBox gbxScanB;
        private GroupBox gbxScanA;
        /// <summary>
        /// Scan side A and side B each get eleven radio buttons: one ALL button and buttons
        /// numbered 1 to 10, twenty-two in all.
        /// </summary>
        private RadioButton rdbScanA1;
        private RadioButton rdbScanAALL;
        private RadioButton rdbScanB10;
        private RadioButton rdbScanB9;
        private RadioButton rdbScanB8;
        private RadioButton rdbScanB7;
        private RadioButton rdbScanB6;
        private RadioButton rdbScanB5;
        private RadioButton rdbScanB4;
        private RadioButton rdbScanB3;
        private RadioButton rdbScanB2;
        private RadioButton rdbScanB1;
        private RadioButton rdbScanBALL;
        private RadioButton rdbScanA10;
        private RadioButton rdbScanA9;
        private RadioButton rdbScanA8;
        private RadioButton rdbScanA7;
        private RadioButton rdbScanA6;
        private RadioButton rdbScanA5;
        private RadioButton rdbScanA4;
        private RadioButton rdbScanA3;
        private RadioButton rdbScanA2;
        /// <summary>
        /// The From and To combo boxes run from 1 to 10, matching the numbering of the scan radio
        /// buttons.
        /// </summary>
        private ComboBox cmbCHFrom10;
        private ComboBox cmbCHFrom9;
        private ComboBox cmbCHFrom8;
        private ComboBox cmbCHFrom7;
        private ComboBox cmbCHFrom6;
        private ComboBox cmbCHFrom5;
        private ComboBox cmbCHFrom4;
        private ComboBox cmbCHFrom3;
        private ComboBox cmbCHFrom2;
        private ComboBox cmbCHFrom1;
        private Label lblCHFrom;
        private ComboBox cmbCHTo10;
        private ComboBox cmbCHTo9;
        private ComboBox cmbCHTo8;
        private ComboBox cmbCHTo7;
        private ComboBox cmbCHTo6;
        private ComboBox cmbCHTo5;
        private ComboBox cmbCHTo4;
        private ComboBox cmbCHTo3;
        private ComboBox cmbCHTo2;
        private ComboBox cmbCHTo1;
        private Label lblCHTo;
        /// <summary>
        /// A Windows Forms timer raises its Tick event on the UI thread, so its handler can touch
        /// these controls directly.
        /// </summary>
        private Timer timerInit;
        private ComboBox cmbPF2Slight;
        private ComboBox cmbPF2Long;
        /// <summary>
        /// These ten column fields are typed as text box columns, so their cells hold edited values
        /// as text.
        /// </summary>
        private DataGridViewTextBoxColumn colRxFreq;
        private DataGridViewTextBoxColumn colTxFreq;
        private DataGridViewTextBoxColumn colDecode;
        private DataGridViewTextBoxColumn colEncode;
        private DataGridViewTextBoxColumn colPower;
        private DataGridViewTextBoxColumn colWN;
        private DataGridViewTextBoxColumn colMuteMode;
        private DataGridViewTextBoxColumn colScanAdd;
        private DataGridViewTextBoxColumn colChName;
        private DataGridViewTextBoxColumn colDCS;

        /// <summary>
        /// Like any bool field, these three flags start as false until code sets them.
        /// </summary>
        private bool adjustTab;
        private bool clearRow;
        private bool editMode;

        /// <summary>
        /// Runs from Dispose() with disposing true, or from finalization with disposing false.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on the disposing path, because during finalization
            // other managed objects may already be gone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This call sits outside the if so the base Form cleanup runs on both paths.
            base.Dispose(disposing);
        }
    }
}
