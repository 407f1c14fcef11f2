/*
 * Shows a yes/no question dialog saying the listed employees have paid leave days within their
 * vacation, with those dates in a grid. Each constructor builds the designer controls, then fills
 * the grid and the employee label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using WK;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace FPFerias
{
  public partial class LicencaRemuneradaFeriasForm : WKMessageBox
  {
    private System.Windows.Forms.Label mensagemLabel;
    private System.Windows.Forms.Label perguntaLabel;
    private string descricaoFuncionario = string.Empty;
    private WK.Windows.Forms.WKToolTipLabel funcionariosLabel;
    private WK.Windows.Forms.WKGrid datasWkGrid;
    private WK.Windows.Forms.WKGridColumn dataLicencaColumn;
    private WK.Windows.Forms.WKGridColumn diaSemanaColumn;
    private System.ComponentModel.IContainer components;

    public LicencaRemuneradaFeriasForm(uint[] funcionarios, DateTime[] datas)
    {
      InitializeComponent();
      // Must follow InitializeComponent, which creates the controls written here.
      WKInitializeComponent(funcionarios, datas);
    }
    public LicencaRemuneradaFeriasForm(string descricaoFuncionario, uint[] funcionarios, DateTime[] datas)
    {
      InitializeComponent();
      this.descricaoFuncionario = descricaoFuncionario;
      WKInitializeComponent(funcionarios, datas);
    }
    /// <summary>
    /// Runs after InitializeComponent, so its ExibirMensagem false wins over the true set there.
    /// Without a description, ids are joined, so {5, 9} gives "...: 5; 9."
    /// </summary>
    private void WKInitializeComponent(uint[] funcionarios, DateTime[] datas)
    {
      datasWkGrid.DataSource = datas;
      Botoes = WKMessageBoxButtons.YesNo;
      ExibirMensagem = false;
      Icone = WKMessageBoxIcon.Question;
      if (funcionarios.Length == 1)
        funcionariosLabel.Text = string.Format("{0}: ", StringHelper.FirstCharToUpper(Funcionario.DescricaoTela));
      else funcionariosLabel.Text = string.Format("{0}: ", StringHelper.FirstCharToUpper(Funcionario.DescricaoTelaPlural));
      if (descricaoFuncionario != string.Empty)
      {
        funcionariosLabel.Text += (descricaoFuncionario);
      }
      else
      {
        for (int i = 0; i < funcionarios.Length; i++)
        {
          if (i < funcionarios.Length - 1)
            funcionariosLabel.Text += string.Format("{0}; ", (funcionarios[i]));
          else funcionariosLabel.Text += string.Format("{0}.", (funcionarios[i]));
        }
      }
    }
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.mensagemLabel = new System.Windows.Forms.Label();
      this.perguntaLabel = new System.Windows.Forms.Label();
      this.funcionariosLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
      this.datasWkGrid = new WK.Windows.Forms.WKGrid();
      this.dataLicencaColumn = new WK.Windows.Forms.WKGridColumn();
      this.diaSemanaColumn = new WK.Windows.Forms.WKGridColumn();
      ((System.ComponentModel.ISupportInitialize)(this.datasWkGrid)).BeginInit();
      this.SuspendLayout();
      //
      // funcionariosLabel
      //
      this.funcionariosLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.funcionariosLabel.Location = new System.Drawing.Point(80, 8);
      this.funcionariosLabel.Name = "funcionariosLabel";
      this.funcionariosLabel.Size = new System.Drawing.Size(400, 23);
      this.funcionariosLabel.TabIndex = 1;
      //
      // mensagemLabel
      //
      this.mensagemLabel.Location = new System.Drawing.Point(80, 32);
      this.mensagemLabel.Name = "mensagemLabel";
      this.mensagemLabel.Size = new System.Drawing.Size(400, 48);
      this.mensagemLabel.TabIndex = 2;
      this.mensagemLabel.Text = string.Format("O(s) {0}(s) possui(em) dias de licença remunerada nas férias, conforme lançado no sindicato.{1}Esta i" +
              "nformação diminuirá a quantidade de dias de gozo de férias.", Funcionario.DescricaoTela, Environment.NewLine);
      //
      // datasWkGrid
      //
      this.datasWkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
                  this.dataLicencaColumn,
                  this.diaSemanaColumn});
      this.datasWkGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.datasWkGrid.Name = "datasWkGrid";
      this.datasWkGrid.Size = new System.Drawing.Size(490, 2);
      this.datasWkGrid.TabIndex = 7;
      this.datasWkGrid.TabStop = false;
      this.datasWkGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.datasWkGrid_LoadCellStyle);
      //
      // dataLicencaColumn
      //
      this.dataLicencaColumn.DefaultWidth = 154;
      this.dataLicencaColumn.HorizontalAlignment = GridHorizontalAlignment.Center;
      this.dataLicencaColumn.MappingName = null;
      this.dataLicencaColumn.Text = "Data Licença Remunerada Férias";
      //
      // diaSemanaColumn
      //
      this.diaSemanaColumn.DefaultWidth = 134;
      this.diaSemanaColumn.HorizontalAlignment = GridHorizontalAlignment.Center;
      this.diaSemanaColumn.MappingName = null;
      this.diaSemanaColumn.Text = "Dia da Semana";
      //
      // perguntaLabel
      //
      this.perguntaLabel.Location = new System.Drawing.Point(80, 80);
      this.perguntaLabel.Name = "perguntaLabel";
      this.perguntaLabel.Size = new System.Drawing.Size(256, 23);
      this.perguntaLabel.TabIndex = 3;
      this.perguntaLabel.Text = "Deseja manter o(s) lançamento(s)?";
      //
      // LicencaRemuneradaFeriasForm
      //
      this.DetalhesPanel.Controls.Add(this.datasWkGrid);
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(490, 143);
      this.Controls.Add(this.perguntaLabel);
      this.Controls.Add(this.mensagemLabel);
      this.Controls.Add(this.funcionariosLabel);
      this.ExibirMensagem = true;
      this.Name = "LicencaRemuneradaFeriasForm";
      this.Text = "Atenção";
      ((System.ComponentModel.ISupportInitialize)(this.datasWkGrid)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
