/*
 * A modal dialog listing every Define.LoginIds value except None; OK starts disabled and is
 * enabled once an item is selected. OK stores the choice in Define.LoginId and returns
 * DialogResult.OK, while Cancel returns DialogResult.Cancel and leaves it unchanged.
 */
using System;
using System.Windows.Forms;

namespace UnitedUI
{
    public partial class FormLogin : Form
    {
        public FormLogin()
        {
            InitializeComponent();

            foreach (Define.LoginIds id in Enum.GetValues(typeof(Define.LoginIds)))
            {
                if (id != Define.LoginIds.None)
                    cbbLoginId.Items.Add(id);
            }
        }

        private void cbbLoginId_SelectedIndexChanged(object sender, EventArgs e)
        {
            Btn_OK.Enabled = cbbLoginId.SelectedItem != null;
        }

        private void Btn_OK_Click(object sender, EventArgs e)
        {
            // SelectedItem holds one of the enum values added in the constructor, since OK is
            // enabled only when an item is selected.
            Define.LoginId = (Define.LoginIds)cbbLoginId.SelectedItem;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
