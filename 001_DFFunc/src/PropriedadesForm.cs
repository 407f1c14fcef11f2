/*
 * Dialog that shows and changes, through FuncionarioBiz, whether new records get their code
 * suggested automatically or typed in. On Load it reads the stored properties and selects their
 * FormaAcesso in the combo. OK reads the properties again, replaces only FormaAcesso, writes them
 * back and closes with DialogResult.OK, while Cancel closes without writing. BizFuncionario must
 * be set before the form is shown.
 */
using System;
using System.Windows.Forms;
using WK.Radar.Biz;
using WK.Radar.Objetos;
using WK.Radar.Windows;

namespace DFFunc
{
    /// <summary>
    /// Propriedades do cadastro: a forma de acesso ao código dos novos registros (sugerido
    /// automaticamente ou digitado).
    /// </summary>
    public class PropriedadesForm : RadarDataForm
    {
        private readonly ComboBox formaAcessoComboBox = new ComboBox();
        private readonly Button okButton = new Button();
        private readonly Button cancelarButton = new Button();

        public PropriedadesForm()
        {
            Text = "Propriedades";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(300, 90);

            Label formaAcessoLabel = new Label { Text = "Código dos novos registros:", Location = new System.Drawing.Point(10, 14), AutoSize = true };
            formaAcessoComboBox.Name = "formaAcessoComboBox";
            // DropDownList stops typing, so the only possible selections are the two enum values
            // added below, or none before Load runs.
            formaAcessoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            formaAcessoComboBox.Items.AddRange(new object[] { TipoFormaAcesso.Automatica, TipoFormaAcesso.Manual });
            formaAcessoComboBox.Location = new System.Drawing.Point(160, 10);
            formaAcessoComboBox.Width = 125;
            okButton.Text = "OK";
            okButton.Name = "okButton";
            okButton.Location = new System.Drawing.Point(130, 55);
            okButton.Click += new EventHandler(okButton_Click);
            cancelarButton.Text = "Cancelar";
            // With CancelButton set below, Cancel and Esc close the dialog with
            // DialogResult.Cancel and skip the write in okButton_Click.
            cancelarButton.DialogResult = DialogResult.Cancel;
            cancelarButton.Location = new System.Drawing.Point(210, 55);
            Controls.AddRange(new Control[] { formaAcessoLabel, formaAcessoComboBox, okButton, cancelarButton });
            // Enter triggers okButton's Click, so the keyboard path saves just like the mouse.
            AcceptButton = okButton;
            CancelButton = cancelarButton;
            Load += new EventHandler(PropriedadesForm_Load);
        }

        /// <summary>
        /// Read in both Load and okButton_Click with no null check, so if it is unset when the form
        /// loads, Load throws.
        /// </summary>
        public FuncionarioBiz BizFuncionario { get; set; }

        public TipoFormaAcesso FormaAcesso
        {
            get { return formaAcessoComboBox.SelectedItem == null ? TipoFormaAcesso.Automatica : (TipoFormaAcesso)formaAcessoComboBox.SelectedItem; }
            // Any value other than Automatica selects Manual, so a set always leaves one of the
            // two items selected.
            set { formaAcessoComboBox.SelectedItem = value == TipoFormaAcesso.Automatica ? TipoFormaAcesso.Automatica : TipoFormaAcesso.Manual; }
        }

        private void PropriedadesForm_Load(object sender, EventArgs e)
        {
            FormaAcesso = BizFuncionario.LePropriedadesCadastro().FormaAcesso;
        }

        /// <summary>
        /// Grava as propriedades do cadastro e fecha a janela.
        /// </summary>
        public void okButton_Click(object sender, EventArgs e)
        {
            // Read again instead of kept from Load, so other fields of the stored properties stay
            // as stored and only FormaAcesso changes.
            PropriedadesCadastroFuncionario propriedades = BizFuncionario.LePropriedadesCadastro();
            propriedades.FormaAcesso = FormaAcesso;
            BizFuncionario.GravaPropriedadesCadastro(propriedades);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
