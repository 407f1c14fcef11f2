/*
 * Lets the user pick a third party, limited to one type, and on OK builds a new in-memory
 * Funcionario copied from it, which the caller reads through GetAutonomo. The OK handler runs
 * ValidaForm, then CriaAutonomos, which checks the type and category and calls LoadFrom.
 * DialogResult becomes OK only when all of these pass. Both business objects are created lazily on
 * first use and released in Dispose.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using WK;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;

namespace DFFunc
{
    public class ConversaoTerceiroAutonomoForm : RadarDataForm
    {
        /// <summary>
        /// These are the only category codes CriaAutonomos accepts; the message text in
        /// CriaAutonomos lists them literally, so the two must change together.
        /// </summary>
        static ushort[] CATEGORIAS_VALIDAS = { 13, 17, 18, 24, 25 };

        TerceiroBiz terceiroBiz;
        AutonomoBiz autonomoBiz;
        Funcionario autonomo;

        private System.ComponentModel.IContainer components;
        private TerceiroTextBox terceiroTextBox;
        private Label label1;
        private WKToolTipLabel descricaoToolTipLabel;
        private WKButton criarButton;
        private WKButton cancelarButton;

        public ConversaoTerceiroAutonomoForm()
        {
            InitializeComponent();
            this.terceiroTextBox.Filtro = new TerceiroFiltro() { TipoTerceiro = TipoTerceiro.Autonomo };
        }

        /// <summary>
        /// Created on first access, so Dispose only has something to release once the property has
        /// been used.
        /// </summary>
        private TerceiroBiz TerceiroBiz
        {
            get { return terceiroBiz ?? (terceiroBiz = new TerceiroBiz()); }
        }

        private AutonomoBiz AutonomoBiz
        {
            get { return autonomoBiz ?? (autonomoBiz = new AutonomoBiz()); }
        }

        private void criarButton_Click(object sender, EventArgs e)
        {
            var idTerceiro = this.terceiroTextBox.IdTerceiro;
            // An id of 0 means no third party was selected.
            if (!this.ValidaForm(idTerceiro)) { return; }

            // On failure DialogResult stays unset, so the dialog remains open for another choice.
            if (this.CriaAutonomos(idTerceiro))
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private bool CriaAutonomos(ushort idTerceiro)
        {
            var ci = TerceiroBiz.Le(idTerceiro) as ContribuinteIndividual;
            // If Le returns a type other than ContribuinteIndividual, the cast yields null and it
            // is rejected the same way as a wrong category.
            if (ci == null || !CATEGORIAS_VALIDAS.Contains(ci.CodigoCategoria))
            {
                this.MessageBox("Somente terceiros com categoria 13, 17, 18, 24 e 25 são válidos para criação de autônomo.");
                return false;
            }

            // Kept in a field so GetAutonomo can return it after the dialog closes.
            autonomo = this.LoadFrom(ci);

            return true;
        }

        private bool ValidaForm(ushort idTerceiro)
        {
            if (idTerceiro == 0)
            {
                this.MessageBox("Terceiro deve ser informado.");
                this.terceiroTextBox.Focus();
                return false;
            }

            return true;
        }

        private void cancelarButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();

                // This runs inside the components check; InitializeComponent always sets
                // components, so in practice it runs on every disposing call.
                terceiroBiz?.Dispose();
                autonomoBiz?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns null until OK has succeeded.
        /// </summary>
        public Funcionario GetAutonomo()
        {
            return autonomo;
        }

        private Funcionario LoadFrom(ContribuinteIndividual ci)
        {
            var func = new Funcionario();
            // The code is only suggested here; nothing in this method reserves or saves it.
            func.Codigo = this.AutonomoBiz.SugereNovoCodigoFuncionario();
            func.Nome = ci.Nome;

            // Cloning keeps edits to the new employee from changing the source third party's
            // objects.
            func.DocumentosColaborador = (DocumentosColaborador)ci.DocumentosColaborador.Clone();
            func.Endereco = (WK.Objetos.Endereco)ci.Endereco.Clone();
            func.Telefone = (WK.Objetos.Telefone)ci.Telefone.Clone();
            func.DataNascimento = ci.Nascimento;
            func.Email = ci.Email;

            func.Sexo = ci.Sexo;
            func.TipoNacionalidade = ci.Nacionalidade;
            func.GrauInstrucao = ci.GrauInstrucao;
            func.IdDepartamento = ci.IdDepartamento;
            func.IdCargo = ci.IdCargo;

            func.CodigoCategoria = ci.CodigoCategoria;
            func.CategoriaeSocial = Categoria.GetCategoriaeSocial(ci.CodigoCategoria);
            func.CodigoOcorrencia = ci.CodigoOcorrencia;

            func.DadosEstrangeiro = (DadosEstrangeiro)ci.DadosEstrangeiro.Clone();

            func.DadosBancarios = (DadosBancarios)ci.DadosBancarios.Clone();
            // PIS and CTPS are replaced with their own clones after the document set is cloned.
            func.DocumentosColaborador.PIS = (WK.Objetos.PIS)ci.DocumentosColaborador.Pis.Clone();
            func.DocumentosColaborador.CTPS = (WK.Objetos.CarteiraTrabalho)ci.DocumentosColaborador.CTPS.Clone();

            // This is a dynamic lookup: dependents are copied only when the payroll module data
            // exists.
            dynamic folhaTerceiro = func.GetInformacaoAdicional(Modulo.FolhaRecebimentos);
            if (folhaTerceiro != null)
            {
                folhaTerceiro.Dependentes = CollectionHelper.CloneGenericList(ci.Dependentes);
            }

            return func;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.terceiroTextBox = new TerceiroTextBox();
            this.descricaoToolTipLabel = new WKToolTipLabel(this.components);
            this.label1 = new Label();
            this.criarButton = new WKButton();
            this.cancelarButton = new WKButton();
            this.SuspendLayout();
            // 
            // terceiroTextBox
            // 
            this.terceiroTextBox.DescricaoLabel = this.descricaoToolTipLabel;
            this.terceiroTextBox.GeneroMasculino = false;
            this.terceiroTextBox.Location = new System.Drawing.Point(125, 13);
            this.terceiroTextBox.Name = "terceiroTextBox";
            this.terceiroTextBox.Size = new System.Drawing.Size(100, 20);
            this.terceiroTextBox.TabIndex = 1;
            // 
            // descricaoToolTipLabel
            // 
            this.descricaoToolTipLabel.Location = new System.Drawing.Point(232, 17);
            this.descricaoToolTipLabel.Name = "descricaoToolTipLabel";
            this.descricaoToolTipLabel.Size = new System.Drawing.Size(241, 14);
            this.descricaoToolTipLabel.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Terceiro:";
            // 
            // criarButton
            // 
            this.criarButton.Location = new System.Drawing.Point(319, 36);
            this.criarButton.Name = "criarButton";
            this.criarButton.Size = new System.Drawing.Size(75, 23);
            this.criarButton.TabIndex = 3;
            this.criarButton.Text = "&OK";
            this.criarButton.UseVisualStyleBackColor = true;
            this.criarButton.Click += new EventHandler(this.criarButton_Click);
            // 
            // cancelarButton
            // 
            this.cancelarButton.Location = new System.Drawing.Point(398, 36);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 4;
            this.cancelarButton.Text = "&Cancelar";
            this.cancelarButton.UseVisualStyleBackColor = true;
            this.cancelarButton.Click += new EventHandler(this.cancelarButton_Click);
            // 
            // ConversaoTerceiroAutonomoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 69);
            this.Controls.Add(this.cancelarButton);
            this.Controls.Add(this.criarButton);
            this.Controls.Add(this.descricaoToolTipLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.terceiroTextBox);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(501, 108);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(501, 108);
            this.Name = "ConversaoTerceiroAutonomoForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Carregar Autônomo";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
