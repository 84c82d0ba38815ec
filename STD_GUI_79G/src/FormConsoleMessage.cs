using System.Windows.Forms;

namespace STD_GUI_79G
{
    /// <summary>
    /// コマンドファイル送信中のデバイスの応答を表示する
    /// </summary>
    public partial class FormConsoleMessage : Form
    {
        public FormConsoleMessage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 応答を追加して メッセージループを一度回し すぐに表示する (送信は UI スレッドで行われるため)
        /// </summary>
        public void setMessage(string s)
        {
            textBoxMessage.AppendText(s);
            textBoxMessage.Refresh();
            Application.DoEvents();
        }
    }
}
