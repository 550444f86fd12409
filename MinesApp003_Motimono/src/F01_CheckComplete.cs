/*
 * Borderless, top-most notice whose one OK button just closes the form; all layout and text come
 * from InitializeComponent.
 */
using System;
using System.Windows.Forms;

namespace MinesApp003_Motimono
{
    /// <summary>
    /// 持物チェック完了のお知らせ（入所中の持物が全てチェック済になった時に表示）
    /// </summary>
    public partial class F01_CheckComplete : Form
    {
        public F01_CheckComplete()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
