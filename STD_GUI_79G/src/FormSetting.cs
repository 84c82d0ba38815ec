/*
 * Shows the CLI and data COM numbers, a command file chosen from the *.cfg files in sCurdir, and a
 * bin file path, and writes them to setparam only on OK; Cancel closes without writing.
 * setSetparam and SCurdir must both be set before the form is shown.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace STD_GUI_79G
{
    /// <summary>
    /// COM 番号 コマンドファイル 再生ファイルの設定 OK の時だけ setparam に書き込む
    /// </summary>
    public partial class FormSetting : Form
    {
        private Setparam setparam;
        private string sCurdir;

        public Setparam setSetparam { set { setparam = value; } }
        public string SCurdir { set { sCurdir = value; } }

        public FormSetting()
        {
            InitializeComponent();
        }

        private void FormSetting_Load(object sender, EventArgs e)
        {
            numericUpDownUserCom.Value = setparam.iUserComNum;
            numericUpDownDataCom.Value = setparam.iDataComNum;
            // 実行フォルダのコマンドファイル一覧
            foreach (string f in Directory.GetFiles(sCurdir, "*.cfg"))
            {
                comboBoxCfg.Items.Add(Path.GetFileName(f));
            }
            // If the stored name is not among the files found, the list shows no selection.
            comboBoxCfg.SelectedItem = setparam.fileNameCfg;
            textBoxRaw.Text = setparam.fileNameRaw;
        }

        private void buttonRaw_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "bin file (*.bin)|*.bin";
            ofd.InitialDirectory = sCurdir;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // The text box stays editable, so a path can also be typed by hand.
                textBoxRaw.Text = ofd.FileName;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            setparam.iUserComNum = (int)numericUpDownUserCom.Value;
            setparam.iDataComNum = (int)numericUpDownDataCom.Value;
            // With no selection the previous fileNameCfg is kept rather than cleared.
            if (comboBoxCfg.SelectedItem != null)
            {
                setparam.fileNameCfg = comboBoxCfg.SelectedItem.ToString();
            }
            setparam.fileNameRaw = textBoxRaw.Text;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
