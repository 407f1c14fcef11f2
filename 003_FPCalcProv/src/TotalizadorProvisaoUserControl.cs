/*
 * Displays a provision's totals read-only, in three group boxes: the previous-month balance, the
 * month's values (provision, adjustment, write-off), and the current-month balance. Each box holds
 * provision, INSS, FGTS and vacation-bonus-third amounts. Assigning the Provisao property stores
 * the object and calls AtualizaValores. That method passes the object to formDataBinder.Mostra,
 * which fills each text box from the property path registered for it in InitializeComponent. Every
 * value box starts at "0,00" and is configured for two decimals and up to 14 integer digits.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WK.Windows.Forms;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;
using WK.Radar.Folha.Windows;

namespace FPCalcProv
	{
	public class TotalizadorProvisaoUserControl : System.Windows.Forms.UserControl
		{
		private System.Windows.Forms.GroupBox provisaoMesAnteriorGroupBox;
		private WK.Windows.Forms.WKValorTextBox FGTSSaldoAnteriorTextBox;
		private WK.Windows.Forms.WKValorTextBox INSSSaldoAnteriorTextBox;
		private WK.Windows.Forms.WKValorTextBox provisaoSaldoAnteriorTextBox;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label provisaoSaldoAnteriorProvisaoLabel;
		/// <summary>
		/// Holds the per-control binding set up in InitializeComponent: value boxes get paths such
		/// as "ValoresAjuste.ProvisaoFGTS.Vlr", while labels and group boxes get null or "".
		/// </summary>
		private WK.Windows.Forms.FormDataBinder formDataBinder;
		private System.Windows.Forms.GroupBox valoresMesGroupBox;
		private WK.Windows.Forms.WKValorTextBox FGTSAjusteTextBox;
		private System.Windows.Forms.Label label3;
		private WK.Windows.Forms.WKValorTextBox INSSAjusteTextBox;
		private System.Windows.Forms.Label label4;
		private WK.Windows.Forms.WKValorTextBox provisaoAjusteTextBox;
		private System.Windows.Forms.Label label6;
		private WK.Windows.Forms.WKValorTextBox FGTSBaixaTextBox;
		private System.Windows.Forms.Label label11;
		private WK.Windows.Forms.WKValorTextBox INSSBaixaTextBox;
		private System.Windows.Forms.Label label12;
		private WK.Windows.Forms.WKValorTextBox FGTSMesAtualTextBox;
		private WK.Windows.Forms.WKValorTextBox INSSMesAtualTextBox;
		private WK.Windows.Forms.WKValorTextBox provisaoBaixaTextBox;
		private WK.Windows.Forms.WKValorTextBox provisaoMesAtualTextBox;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.GroupBox groupBox2;
		private WK.Windows.Forms.WKValorTextBox FGTSSaldoAtualTextBox;
		private WK.Windows.Forms.WKValorTextBox INSSSaldoAtualTextBox;
		private WK.Windows.Forms.WKValorTextBox provisaoSaldoAtualTextBox;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label20;
		private WK.Windows.Forms.WKValorTextBox umTercoAjusteTextBox;
		private System.Windows.Forms.Label umTercoAjusteLabel;
		private WK.Windows.Forms.WKValorTextBox umTercoBaixaTextBox;
		private WK.Windows.Forms.WKValorTextBox umTercoMesAtualTextBox;
		private System.Windows.Forms.Label umTercoBaixaLabel;
		private System.Windows.Forms.Label umTercoMesAtualLabel;
		private WK.Windows.Forms.WKValorTextBox umTercoSaldoAnteriorTextBox;
		private System.Windows.Forms.Label umTercoSaldoAnteriorLabel;
		private WK.Windows.Forms.WKValorTextBox umTercoSaldoAtualTextBox;
		private System.Windows.Forms.Label umTercoSaldoAtualLabel;
		/// <summary>
		/// Assigning this public field directly does not call AtualizaValores, so the controls keep
		/// showing the previous object until the Provisao setter is used.
		/// </summary>
		public WK.Radar.Folha.Objetos.Provisao provisao=null;

		private System.ComponentModel.IContainer components = null;

		public TotalizadorProvisaoUserControl()
			{
			// This call is required by the Windows.Forms Form Designer.
			InitializeComponent();
			}

		public WK.Radar.Folha.Objetos.Provisao Provisao
			{
			get
				{
				return this.provisao;
				}
			set
				{
				this.provisao=value;	
				// The field must be stored first, because AtualizaValores reads the object back
				// through the Provisao getter.
				this.AtualizaValores();
				}
			}

		private void AtualizaValores()
			{
			// With null, nothing is touched: the boxes keep the last values shown and the enabled
			// state of the vacation-third controls is left as it was.
			if (this.Provisao!=null)
				{
				// The binder fills every bound box, the vacation-third ones included, before their
				// enabled state is decided below.
				this.formDataBinder.Mostra(this.Provisao);
				// Only vacation provisions (current or overdue) enable the vacation-bonus third;
				// every other type disables those controls, which still show whatever values the
				// binder loaded.
				bool habilita=(Provisao.TipoProvisao == TipoProvisao.Ferias || Provisao.TipoProvisao == TipoProvisao.FeriasVencidas);

				// The enabled flag is applied to each label together with its text box, across all
				// three group boxes, so the five vacation-third rows switch as one set.
				this.umTercoAjusteLabel.Enabled=habilita;
				this.umTercoAjusteTextBox.Enabled=habilita;
				this.umTercoBaixaLabel.Enabled=habilita;
				this.umTercoBaixaTextBox.Enabled=habilita;
				this.umTercoMesAtualLabel.Enabled=habilita;
				this.umTercoMesAtualTextBox.Enabled=habilita;
				this.umTercoSaldoAnteriorLabel.Enabled=habilita;
				this.umTercoSaldoAnteriorTextBox.Enabled=habilita;
				this.umTercoSaldoAtualLabel.Enabled=habilita;
				this.umTercoSaldoAtualTextBox.Enabled=habilita;
				}
			}		

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
			{
			if( disposing )
				{
				if (components != null) 
					{
					components.Dispose();
					}
				}
			base.Dispose( disposing );
			}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
			{
			this.provisaoMesAnteriorGroupBox = new System.Windows.Forms.GroupBox();
			this.umTercoSaldoAnteriorTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.umTercoSaldoAnteriorLabel = new System.Windows.Forms.Label();
			this.FGTSSaldoAnteriorTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.INSSSaldoAnteriorTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.provisaoSaldoAnteriorTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.provisaoSaldoAnteriorProvisaoLabel = new System.Windows.Forms.Label();
			this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
			this.valoresMesGroupBox = new System.Windows.Forms.GroupBox();
			this.umTercoAjusteTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.umTercoAjusteLabel = new System.Windows.Forms.Label();
			this.umTercoBaixaTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.umTercoMesAtualTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.umTercoBaixaLabel = new System.Windows.Forms.Label();
			this.umTercoMesAtualLabel = new System.Windows.Forms.Label();
			this.provisaoAjusteTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.FGTSAjusteTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.INSSAjusteTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.FGTSBaixaTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.INSSBaixaTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.FGTSMesAtualTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.INSSMesAtualTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.provisaoBaixaTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.provisaoMesAtualTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.umTercoSaldoAtualTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.umTercoSaldoAtualLabel = new System.Windows.Forms.Label();
			this.FGTSSaldoAtualTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.INSSSaldoAtualTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.provisaoSaldoAtualTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.provisaoMesAnteriorGroupBox.SuspendLayout();
			this.valoresMesGroupBox.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// provisaoMesAnteriorGroupBox
			// 
			this.provisaoMesAnteriorGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.formDataBinder.SetBindActions(this.provisaoMesAnteriorGroupBox, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.provisaoMesAnteriorGroupBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.provisaoMesAnteriorGroupBox, "");
			this.provisaoMesAnteriorGroupBox.Controls.Add(this.umTercoSaldoAnteriorTextBox);
			this.provisaoMesAnteriorGroupBox.Controls.Add(this.umTercoSaldoAnteriorLabel);
			this.provisaoMesAnteriorGroupBox.Controls.Add(this.FGTSSaldoAnteriorTextBox);
			this.provisaoMesAnteriorGroupBox.Controls.Add(this.INSSSaldoAnteriorTextBox);
			this.provisaoMesAnteriorGroupBox.Controls.Add(this.provisaoSaldoAnteriorTextBox);
			this.provisaoMesAnteriorGroupBox.Controls.Add(this.label9);
			this.provisaoMesAnteriorGroupBox.Controls.Add(this.label8);
			this.provisaoMesAnteriorGroupBox.Controls.Add(this.provisaoSaldoAnteriorProvisaoLabel);
			this.provisaoMesAnteriorGroupBox.Location = new System.Drawing.Point(3, 3);
			this.provisaoMesAnteriorGroupBox.Name = "provisaoMesAnteriorGroupBox";
			this.provisaoMesAnteriorGroupBox.Size = new System.Drawing.Size(625, 70);
			this.provisaoMesAnteriorGroupBox.TabIndex = 0;
			this.provisaoMesAnteriorGroupBox.TabStop = false;
			this.provisaoMesAnteriorGroupBox.Text = "Saldo Mês Anterior";
			// 
			// umTercoSaldoAnteriorTextBox
			// 
			this.formDataBinder.SetBindActions(this.umTercoSaldoAnteriorTextBox, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.umTercoSaldoAnteriorTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.umTercoSaldoAnteriorTextBox, "ValoresSaldoAnterior.UmTercoProvisao.Vlr");
			this.umTercoSaldoAnteriorTextBox.CasasDecimais = ((System.Byte)(2));
			this.umTercoSaldoAnteriorTextBox.Location = new System.Drawing.Point(94, 44);
			this.umTercoSaldoAnteriorTextBox.MaximoInteiros = 14;
			this.umTercoSaldoAnteriorTextBox.Name = "umTercoSaldoAnteriorTextBox";
			this.umTercoSaldoAnteriorTextBox.ReadOnly = true;
			this.umTercoSaldoAnteriorTextBox.Size = new System.Drawing.Size(100, 20);
			this.umTercoSaldoAnteriorTextBox.TabIndex = 3;
			this.umTercoSaldoAnteriorTextBox.Text = "0,00";
			this.umTercoSaldoAnteriorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// umTercoSaldoAnteriorLabel
			// 
			this.formDataBinder.SetBindActions(this.umTercoSaldoAnteriorLabel, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.umTercoSaldoAnteriorLabel, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.umTercoSaldoAnteriorLabel, null);
			this.umTercoSaldoAnteriorLabel.Location = new System.Drawing.Point(8, 48);
			this.umTercoSaldoAnteriorLabel.Name = "umTercoSaldoAnteriorLabel";
			this.umTercoSaldoAnteriorLabel.Size = new System.Drawing.Size(108, 16);
			this.umTercoSaldoAnteriorLabel.TabIndex = 2;
			this.umTercoSaldoAnteriorLabel.Text = "Prov. Ad. Férias:";
			// 
			// FGTSSaldoAnteriorTextBox
			// 
			this.formDataBinder.SetBindActions(this.FGTSSaldoAnteriorTextBox, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.FGTSSaldoAnteriorTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.FGTSSaldoAnteriorTextBox, "ValoresSaldoAnterior.ProvisaoFGTS.Vlr");
			this.FGTSSaldoAnteriorTextBox.CasasDecimais = ((System.Byte)(2));
			this.FGTSSaldoAnteriorTextBox.Location = new System.Drawing.Point(508, 44);
			this.FGTSSaldoAnteriorTextBox.MaximoInteiros = 14;
			this.FGTSSaldoAnteriorTextBox.Name = "FGTSSaldoAnteriorTextBox";
			this.FGTSSaldoAnteriorTextBox.ReadOnly = true;
			this.FGTSSaldoAnteriorTextBox.Size = new System.Drawing.Size(100, 20);
			this.FGTSSaldoAnteriorTextBox.TabIndex = 7;
			this.FGTSSaldoAnteriorTextBox.Text = "0,00";
			this.FGTSSaldoAnteriorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// INSSSaldoAnteriorTextBox
			// 
			this.formDataBinder.SetBindActions(this.INSSSaldoAnteriorTextBox, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.INSSSaldoAnteriorTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.INSSSaldoAnteriorTextBox, "ValoresSaldoAnterior.ProvisaoINSS.Vlr");
			this.INSSSaldoAnteriorTextBox.CasasDecimais = ((System.Byte)(2));
			this.INSSSaldoAnteriorTextBox.Location = new System.Drawing.Point(300, 44);
			this.INSSSaldoAnteriorTextBox.MaximoInteiros = 14;
			this.INSSSaldoAnteriorTextBox.Name = "INSSSaldoAnteriorTextBox";
			this.INSSSaldoAnteriorTextBox.ReadOnly = true;
			this.INSSSaldoAnteriorTextBox.Size = new System.Drawing.Size(100, 20);
			this.INSSSaldoAnteriorTextBox.TabIndex = 5;
			this.INSSSaldoAnteriorTextBox.Text = "0,00";
			this.INSSSaldoAnteriorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// provisaoSaldoAnteriorTextBox
			// 
			this.formDataBinder.SetBindActions(this.provisaoSaldoAnteriorTextBox, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.provisaoSaldoAnteriorTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.provisaoSaldoAnteriorTextBox, "ValoresSaldoAnterior.ValorProvisao.Vlr");
			this.provisaoSaldoAnteriorTextBox.CasasDecimais = ((System.Byte)(2));
			this.provisaoSaldoAnteriorTextBox.Location = new System.Drawing.Point(94, 20);
			this.provisaoSaldoAnteriorTextBox.MaximoInteiros = 14;
			this.provisaoSaldoAnteriorTextBox.Name = "provisaoSaldoAnteriorTextBox";
			this.provisaoSaldoAnteriorTextBox.ReadOnly = true;
			this.provisaoSaldoAnteriorTextBox.Size = new System.Drawing.Size(100, 20);
			this.provisaoSaldoAnteriorTextBox.TabIndex = 1;
			this.provisaoSaldoAnteriorTextBox.Text = "0,00";
			this.provisaoSaldoAnteriorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label9
			// 
			this.formDataBinder.SetBindActions(this.label9, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.label9, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label9, null);
			this.label9.Location = new System.Drawing.Point(407, 48);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(91, 16);
			this.label9.TabIndex = 6;
			this.label9.Text = "Provisão FGTS:";
			// 
			// label8
			// 
			this.formDataBinder.SetBindActions(this.label8, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.label8, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label8, null);
			this.label8.Location = new System.Drawing.Point(202, 48);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(90, 16);
			this.label8.TabIndex = 4;
			this.label8.Text = "Provisão INSS:";
			// 
			// provisaoSaldoAnteriorProvisaoLabel
			// 
			this.formDataBinder.SetBindActions(this.provisaoSaldoAnteriorProvisaoLabel, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.provisaoSaldoAnteriorProvisaoLabel, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.provisaoSaldoAnteriorProvisaoLabel, null);
			this.provisaoSaldoAnteriorProvisaoLabel.Location = new System.Drawing.Point(8, 24);
			this.provisaoSaldoAnteriorProvisaoLabel.Name = "provisaoSaldoAnteriorProvisaoLabel";
			this.provisaoSaldoAnteriorProvisaoLabel.Size = new System.Drawing.Size(72, 16);
			this.provisaoSaldoAnteriorProvisaoLabel.TabIndex = 0;
			this.provisaoSaldoAnteriorProvisaoLabel.Text = "Provisão:";
			// 
			// valoresMesGroupBox
			// 
			this.valoresMesGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.formDataBinder.SetBindActions(this.valoresMesGroupBox, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.valoresMesGroupBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.valoresMesGroupBox, "");
			this.valoresMesGroupBox.Controls.Add(this.umTercoAjusteTextBox);
			this.valoresMesGroupBox.Controls.Add(this.umTercoAjusteLabel);
			this.valoresMesGroupBox.Controls.Add(this.umTercoBaixaTextBox);
			this.valoresMesGroupBox.Controls.Add(this.umTercoMesAtualTextBox);
			this.valoresMesGroupBox.Controls.Add(this.umTercoBaixaLabel);
			this.valoresMesGroupBox.Controls.Add(this.umTercoMesAtualLabel);
			this.valoresMesGroupBox.Controls.Add(this.provisaoAjusteTextBox);
			this.valoresMesGroupBox.Controls.Add(this.FGTSAjusteTextBox);
			this.valoresMesGroupBox.Controls.Add(this.label3);
			this.valoresMesGroupBox.Controls.Add(this.INSSAjusteTextBox);
			this.valoresMesGroupBox.Controls.Add(this.label4);
			this.valoresMesGroupBox.Controls.Add(this.label6);
			this.valoresMesGroupBox.Controls.Add(this.FGTSBaixaTextBox);
			this.valoresMesGroupBox.Controls.Add(this.label11);
			this.valoresMesGroupBox.Controls.Add(this.INSSBaixaTextBox);
			this.valoresMesGroupBox.Controls.Add(this.label12);
			this.valoresMesGroupBox.Controls.Add(this.FGTSMesAtualTextBox);
			this.valoresMesGroupBox.Controls.Add(this.INSSMesAtualTextBox);
			this.valoresMesGroupBox.Controls.Add(this.provisaoBaixaTextBox);
			this.valoresMesGroupBox.Controls.Add(this.provisaoMesAtualTextBox);
			this.valoresMesGroupBox.Controls.Add(this.label13);
			this.valoresMesGroupBox.Controls.Add(this.label14);
			this.valoresMesGroupBox.Controls.Add(this.label15);
			this.valoresMesGroupBox.Controls.Add(this.label16);
			this.valoresMesGroupBox.Location = new System.Drawing.Point(3, 77);
			this.valoresMesGroupBox.Name = "valoresMesGroupBox";
			this.valoresMesGroupBox.Size = new System.Drawing.Size(625, 127);
			this.valoresMesGroupBox.TabIndex = 1;
			this.valoresMesGroupBox.TabStop = false;
			this.valoresMesGroupBox.Text = "Valores Mês";
			// 
			// umTercoAjusteTextBox
			// 
			this.formDataBinder.SetBindActions(this.umTercoAjusteTextBox, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.umTercoAjusteTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.umTercoAjusteTextBox, "ValoresAjuste.UmTercoProvisao.Vlr");
			this.umTercoAjusteTextBox.CasasDecimais = ((System.Byte)(2));
			this.umTercoAjusteTextBox.Location = new System.Drawing.Point(301, 42);
			this.umTercoAjusteTextBox.MaximoInteiros = 14;
			this.umTercoAjusteTextBox.Name = "umTercoAjusteTextBox";
			this.umTercoAjusteTextBox.ReadOnly = true;
			this.umTercoAjusteTextBox.Size = new System.Drawing.Size(100, 20);
			this.umTercoAjusteTextBox.TabIndex = 9;
			this.umTercoAjusteTextBox.Text = "0,00";
			this.umTercoAjusteTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// umTercoAjusteLabel
			// 
			this.formDataBinder.SetBindActions(this.umTercoAjusteLabel, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.umTercoAjusteLabel, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.umTercoAjusteLabel, null);
			this.umTercoAjusteLabel.Location = new System.Drawing.Point(202, 47);
			this.umTercoAjusteLabel.Name = "umTercoAjusteLabel";
			this.umTercoAjusteLabel.Size = new System.Drawing.Size(118, 16);
			this.umTercoAjusteLabel.TabIndex = 8;
			this.umTercoAjusteLabel.Text = "Aj. Prov. Ad. Férias:";
			// 
			// umTercoBaixaTextBox
			// 
			this.formDataBinder.SetBindActions(this.umTercoBaixaTextBox, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.umTercoBaixaTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.umTercoBaixaTextBox, "ValoresBaixa.UmTercoProvisao.Vlr");
			this.umTercoBaixaTextBox.CasasDecimais = ((System.Byte)(2));
			this.umTercoBaixaTextBox.Location = new System.Drawing.Point(509, 42);
			this.umTercoBaixaTextBox.MaximoInteiros = 14;
			this.umTercoBaixaTextBox.Name = "umTercoBaixaTextBox";
			this.umTercoBaixaTextBox.ReadOnly = true;
			this.umTercoBaixaTextBox.Size = new System.Drawing.Size(100, 20);
			this.umTercoBaixaTextBox.TabIndex = 11;
			this.umTercoBaixaTextBox.Text = "0,00";
			this.umTercoBaixaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// umTercoMesAtualTextBox
			// 
			this.formDataBinder.SetBindActions(this.umTercoMesAtualTextBox, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.umTercoMesAtualTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.umTercoMesAtualTextBox, "ValoresMesAtual.UmTercoProvisao.Vlr");
			this.umTercoMesAtualTextBox.CasasDecimais = ((System.Byte)(2));
			this.umTercoMesAtualTextBox.Location = new System.Drawing.Point(94, 43);
			this.umTercoMesAtualTextBox.MaximoInteiros = 14;
			this.umTercoMesAtualTextBox.Name = "umTercoMesAtualTextBox";
			this.umTercoMesAtualTextBox.ReadOnly = true;
			this.umTercoMesAtualTextBox.Size = new System.Drawing.Size(100, 20);
			this.umTercoMesAtualTextBox.TabIndex = 7;
			this.umTercoMesAtualTextBox.Text = "0,00";
			this.umTercoMesAtualTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// umTercoBaixaLabel
			// 
			this.formDataBinder.SetBindActions(this.umTercoBaixaLabel, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.umTercoBaixaLabel, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.umTercoBaixaLabel, null);
			this.umTercoBaixaLabel.Location = new System.Drawing.Point(407, 47);
			this.umTercoBaixaLabel.Name = "umTercoBaixaLabel";
			this.umTercoBaixaLabel.Size = new System.Drawing.Size(118, 16);
			this.umTercoBaixaLabel.TabIndex = 10;
			this.umTercoBaixaLabel.Text = "Bx. Prov. Ad. Férias:";
			// 
			// umTercoMesAtualLabel
			// 
			this.formDataBinder.SetBindActions(this.umTercoMesAtualLabel, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.umTercoMesAtualLabel, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.umTercoMesAtualLabel, null);
			this.umTercoMesAtualLabel.Location = new System.Drawing.Point(8, 47);
			this.umTercoMesAtualLabel.Name = "umTercoMesAtualLabel";
			this.umTercoMesAtualLabel.Size = new System.Drawing.Size(108, 16);
			this.umTercoMesAtualLabel.TabIndex = 6;
			this.umTercoMesAtualLabel.Text = "Prov. Ad. Férias:";
			// 
			// provisaoAjusteTextBox
			// 
			this.formDataBinder.SetBindActions(this.provisaoAjusteTextBox, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.provisaoAjusteTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.provisaoAjusteTextBox, "ValoresAjuste.ValorProvisao.Vlr");
			this.provisaoAjusteTextBox.CasasDecimais = ((System.Byte)(2));
			this.provisaoAjusteTextBox.Location = new System.Drawing.Point(301, 18);
			this.provisaoAjusteTextBox.MaximoInteiros = 14;
			this.provisaoAjusteTextBox.Name = "provisaoAjusteTextBox";
			this.provisaoAjusteTextBox.ReadOnly = true;
			this.provisaoAjusteTextBox.Size = new System.Drawing.Size(100, 20);
			this.provisaoAjusteTextBox.TabIndex = 3;
			this.provisaoAjusteTextBox.Text = "0,00";
			this.provisaoAjusteTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// FGTSAjusteTextBox
			// 
			this.formDataBinder.SetBindActions(this.FGTSAjusteTextBox, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.FGTSAjusteTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.FGTSAjusteTextBox, "ValoresAjuste.ProvisaoFGTS.Vlr");
			this.FGTSAjusteTextBox.CasasDecimais = ((System.Byte)(2));
			this.FGTSAjusteTextBox.Location = new System.Drawing.Point(301, 90);
			this.FGTSAjusteTextBox.MaximoInteiros = 14;
			this.FGTSAjusteTextBox.Name = "FGTSAjusteTextBox";
			this.FGTSAjusteTextBox.ReadOnly = true;
			this.FGTSAjusteTextBox.Size = new System.Drawing.Size(100, 20);
			this.FGTSAjusteTextBox.TabIndex = 21;
			this.FGTSAjusteTextBox.Text = "0,00";
			this.FGTSAjusteTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label3
			// 
			this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label3, null);
			this.label3.Location = new System.Drawing.Point(202, 95);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(106, 16);
			this.label3.TabIndex = 20;
			this.label3.Text = "Aj. Prov. FGTS:";
			// 
			// INSSAjusteTextBox
			// 
			this.formDataBinder.SetBindActions(this.INSSAjusteTextBox, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.INSSAjusteTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.INSSAjusteTextBox, "ValoresAjuste.ProvisaoINSS.Vlr");
			this.INSSAjusteTextBox.CasasDecimais = ((System.Byte)(2));
			this.INSSAjusteTextBox.Location = new System.Drawing.Point(301, 66);
			this.INSSAjusteTextBox.MaximoInteiros = 14;
			this.INSSAjusteTextBox.Name = "INSSAjusteTextBox";
			this.INSSAjusteTextBox.ReadOnly = true;
			this.INSSAjusteTextBox.Size = new System.Drawing.Size(100, 20);
			this.INSSAjusteTextBox.TabIndex = 15;
			this.INSSAjusteTextBox.Text = "0,00";
			this.INSSAjusteTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label4
			// 
			this.formDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label4, null);
			this.label4.Location = new System.Drawing.Point(202, 71);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(103, 16);
			this.label4.TabIndex = 14;
			this.label4.Text = "Aj. Prov. INSS:";
			// 
			// label6
			// 
			this.formDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label6, null);
			this.label6.Location = new System.Drawing.Point(202, 23);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(90, 16);
			this.label6.TabIndex = 2;
			this.label6.Text = "Ajuste Provisão:";
			// 
			// FGTSBaixaTextBox
			// 
			this.formDataBinder.SetBindActions(this.FGTSBaixaTextBox, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.FGTSBaixaTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.FGTSBaixaTextBox, "ValoresBaixa.ProvisaoFGTS.Vlr");
			this.FGTSBaixaTextBox.CasasDecimais = ((System.Byte)(2));
			this.FGTSBaixaTextBox.Location = new System.Drawing.Point(509, 90);
			this.FGTSBaixaTextBox.MaximoInteiros = 14;
			this.FGTSBaixaTextBox.Name = "FGTSBaixaTextBox";
			this.FGTSBaixaTextBox.ReadOnly = true;
			this.FGTSBaixaTextBox.Size = new System.Drawing.Size(100, 20);
			this.FGTSBaixaTextBox.TabIndex = 23;
			this.FGTSBaixaTextBox.Text = "0,00";
			this.FGTSBaixaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label11
			// 
			this.formDataBinder.SetBindActions(this.label11, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.label11, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label11, null);
			this.label11.Location = new System.Drawing.Point(407, 95);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(105, 16);
			this.label11.TabIndex = 22;
			this.label11.Text = "Bx. Prov. FGTS:";
			// 
			// INSSBaixaTextBox
			// 
			this.formDataBinder.SetBindActions(this.INSSBaixaTextBox, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.INSSBaixaTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.INSSBaixaTextBox, "ValoresBaixa.ProvisaoINSS.Vlr");
			this.INSSBaixaTextBox.CasasDecimais = ((System.Byte)(2));
			this.INSSBaixaTextBox.Location = new System.Drawing.Point(509, 66);
			this.INSSBaixaTextBox.MaximoInteiros = 14;
			this.INSSBaixaTextBox.Name = "INSSBaixaTextBox";
			this.INSSBaixaTextBox.ReadOnly = true;
			this.INSSBaixaTextBox.Size = new System.Drawing.Size(100, 20);
			this.INSSBaixaTextBox.TabIndex = 17;
			this.INSSBaixaTextBox.Text = "0,00";
			this.INSSBaixaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label12
			// 
			this.formDataBinder.SetBindActions(this.label12, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.label12, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label12, null);
			this.label12.Location = new System.Drawing.Point(407, 71);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(105, 16);
			this.label12.TabIndex = 16;
			this.label12.Text = "Bx. Prov. INSS:";
			// 
			// FGTSMesAtualTextBox
			// 
			this.formDataBinder.SetBindActions(this.FGTSMesAtualTextBox, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.FGTSMesAtualTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.FGTSMesAtualTextBox, "ValoresMesAtual.ProvisaoFGTS.Vlr");
			this.FGTSMesAtualTextBox.CasasDecimais = ((System.Byte)(2));
			this.FGTSMesAtualTextBox.Location = new System.Drawing.Point(93, 91);
			this.FGTSMesAtualTextBox.MaximoInteiros = 14;
			this.FGTSMesAtualTextBox.Name = "FGTSMesAtualTextBox";
			this.FGTSMesAtualTextBox.ReadOnly = true;
			this.FGTSMesAtualTextBox.Size = new System.Drawing.Size(100, 20);
			this.FGTSMesAtualTextBox.TabIndex = 19;
			this.FGTSMesAtualTextBox.Text = "0,00";
			this.FGTSMesAtualTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// INSSMesAtualTextBox
			// 
			this.formDataBinder.SetBindActions(this.INSSMesAtualTextBox, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.INSSMesAtualTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.INSSMesAtualTextBox, "ValoresMesAtual.ProvisaoINSS.Vlr");
			this.INSSMesAtualTextBox.CasasDecimais = ((System.Byte)(2));
			this.INSSMesAtualTextBox.Location = new System.Drawing.Point(93, 67);
			this.INSSMesAtualTextBox.MaximoInteiros = 14;
			this.INSSMesAtualTextBox.Name = "INSSMesAtualTextBox";
			this.INSSMesAtualTextBox.ReadOnly = true;
			this.INSSMesAtualTextBox.Size = new System.Drawing.Size(100, 20);
			this.INSSMesAtualTextBox.TabIndex = 13;
			this.INSSMesAtualTextBox.Text = "0,00";
			this.INSSMesAtualTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// provisaoBaixaTextBox
			// 
			this.formDataBinder.SetBindActions(this.provisaoBaixaTextBox, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.provisaoBaixaTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.provisaoBaixaTextBox, "ValoresBaixa.ValorProvisao.Vlr");
			this.provisaoBaixaTextBox.CasasDecimais = ((System.Byte)(2));
			this.provisaoBaixaTextBox.Location = new System.Drawing.Point(509, 18);
			this.provisaoBaixaTextBox.MaximoInteiros = 14;
			this.provisaoBaixaTextBox.Name = "provisaoBaixaTextBox";
			this.provisaoBaixaTextBox.ReadOnly = true;
			this.provisaoBaixaTextBox.Size = new System.Drawing.Size(100, 20);
			this.provisaoBaixaTextBox.TabIndex = 5;
			this.provisaoBaixaTextBox.Text = "0,00";
			this.provisaoBaixaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// provisaoMesAtualTextBox
			// 
			this.formDataBinder.SetBindActions(this.provisaoMesAtualTextBox, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.provisaoMesAtualTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.provisaoMesAtualTextBox, "ValoresMesAtual.ValorProvisao.Vlr");
			this.provisaoMesAtualTextBox.CasasDecimais = ((System.Byte)(2));
			this.provisaoMesAtualTextBox.Location = new System.Drawing.Point(94, 19);
			this.provisaoMesAtualTextBox.MaximoInteiros = 14;
			this.provisaoMesAtualTextBox.Name = "provisaoMesAtualTextBox";
			this.provisaoMesAtualTextBox.ReadOnly = true;
			this.provisaoMesAtualTextBox.Size = new System.Drawing.Size(100, 20);
			this.provisaoMesAtualTextBox.TabIndex = 1;
			this.provisaoMesAtualTextBox.Text = "0,00";
			this.provisaoMesAtualTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label13
			// 
			this.formDataBinder.SetBindActions(this.label13, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.label13, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label13, null);
			this.label13.Location = new System.Drawing.Point(8, 95);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(72, 16);
			this.label13.TabIndex = 18;
			this.label13.Text = "Prov. FGTS:";
			// 
			// label14
			// 
			this.formDataBinder.SetBindActions(this.label14, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.label14, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label14, null);
			this.label14.Location = new System.Drawing.Point(8, 71);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(72, 16);
			this.label14.TabIndex = 12;
			this.label14.Text = "Prov. INSS:";
			// 
			// label15
			// 
			this.formDataBinder.SetBindActions(this.label15, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.label15, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label15, null);
			this.label15.Location = new System.Drawing.Point(407, 23);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(105, 16);
			this.label15.TabIndex = 4;
			this.label15.Text = "Bx. Provisão:";
			// 
			// label16
			// 
			this.formDataBinder.SetBindActions(this.label16, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.label16, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label16, null);
			this.label16.Location = new System.Drawing.Point(8, 23);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(72, 16);
			this.label16.TabIndex = 0;
			this.label16.Text = "Provisão:";
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.formDataBinder.SetBindActions(this.groupBox2, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.groupBox2, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.groupBox2, "");
			this.groupBox2.Controls.Add(this.umTercoSaldoAtualTextBox);
			this.groupBox2.Controls.Add(this.umTercoSaldoAtualLabel);
			this.groupBox2.Controls.Add(this.FGTSSaldoAtualTextBox);
			this.groupBox2.Controls.Add(this.INSSSaldoAtualTextBox);
			this.groupBox2.Controls.Add(this.provisaoSaldoAtualTextBox);
			this.groupBox2.Controls.Add(this.label17);
			this.groupBox2.Controls.Add(this.label18);
			this.groupBox2.Controls.Add(this.label20);
			this.groupBox2.Location = new System.Drawing.Point(2, 208);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(625, 71);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Saldo Mês Atual";
			// 
			// umTercoSaldoAtualTextBox
			// 
			this.formDataBinder.SetBindActions(this.umTercoSaldoAtualTextBox, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.umTercoSaldoAtualTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.umTercoSaldoAtualTextBox, "ValoresSaldoAtual.UmTercoProvisao.Vlr");
			this.umTercoSaldoAtualTextBox.CasasDecimais = ((System.Byte)(2));
			this.umTercoSaldoAtualTextBox.Location = new System.Drawing.Point(95, 44);
			this.umTercoSaldoAtualTextBox.MaximoInteiros = 14;
			this.umTercoSaldoAtualTextBox.Name = "umTercoSaldoAtualTextBox";
			this.umTercoSaldoAtualTextBox.ReadOnly = true;
			this.umTercoSaldoAtualTextBox.Size = new System.Drawing.Size(100, 20);
			this.umTercoSaldoAtualTextBox.TabIndex = 3;
			this.umTercoSaldoAtualTextBox.Text = "0,00";
			this.umTercoSaldoAtualTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// umTercoSaldoAtualLabel
			// 
			this.formDataBinder.SetBindActions(this.umTercoSaldoAtualLabel, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.umTercoSaldoAtualLabel, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.umTercoSaldoAtualLabel, null);
			this.umTercoSaldoAtualLabel.Location = new System.Drawing.Point(8, 48);
			this.umTercoSaldoAtualLabel.Name = "umTercoSaldoAtualLabel";
			this.umTercoSaldoAtualLabel.Size = new System.Drawing.Size(108, 16);
			this.umTercoSaldoAtualLabel.TabIndex = 2;
			this.umTercoSaldoAtualLabel.Text = "Prov. Ad. Férias:";
			// 
			// FGTSSaldoAtualTextBox
			// 
			this.formDataBinder.SetBindActions(this.FGTSSaldoAtualTextBox, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.FGTSSaldoAtualTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.FGTSSaldoAtualTextBox, "ValoresSaldoAtual.ProvisaoFGTS.Vlr");
			this.FGTSSaldoAtualTextBox.CasasDecimais = ((System.Byte)(2));
			this.FGTSSaldoAtualTextBox.Location = new System.Drawing.Point(509, 44);
			this.FGTSSaldoAtualTextBox.MaximoInteiros = 14;
			this.FGTSSaldoAtualTextBox.Name = "FGTSSaldoAtualTextBox";
			this.FGTSSaldoAtualTextBox.ReadOnly = true;
			this.FGTSSaldoAtualTextBox.Size = new System.Drawing.Size(100, 20);
			this.FGTSSaldoAtualTextBox.TabIndex = 7;
			this.FGTSSaldoAtualTextBox.Text = "0,00";
			this.FGTSSaldoAtualTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// INSSSaldoAtualTextBox
			// 
			this.formDataBinder.SetBindActions(this.INSSSaldoAtualTextBox, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.INSSSaldoAtualTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.INSSSaldoAtualTextBox, "ValoresSaldoAtual.ProvisaoINSS.Vlr");
			this.INSSSaldoAtualTextBox.CasasDecimais = ((System.Byte)(2));
			this.INSSSaldoAtualTextBox.Location = new System.Drawing.Point(301, 44);
			this.INSSSaldoAtualTextBox.MaximoInteiros = 14;
			this.INSSSaldoAtualTextBox.Name = "INSSSaldoAtualTextBox";
			this.INSSSaldoAtualTextBox.ReadOnly = true;
			this.INSSSaldoAtualTextBox.Size = new System.Drawing.Size(100, 20);
			this.INSSSaldoAtualTextBox.TabIndex = 5;
			this.INSSSaldoAtualTextBox.Text = "0,00";
			this.INSSSaldoAtualTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// provisaoSaldoAtualTextBox
			// 
			this.formDataBinder.SetBindActions(this.provisaoSaldoAtualTextBox, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.provisaoSaldoAtualTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.provisaoSaldoAtualTextBox, "ValoresSaldoAtual.ValorProvisao.Vlr");
			this.provisaoSaldoAtualTextBox.CasasDecimais = ((System.Byte)(2));
			this.provisaoSaldoAtualTextBox.Location = new System.Drawing.Point(94, 20);
			this.provisaoSaldoAtualTextBox.MaximoInteiros = 14;
			this.provisaoSaldoAtualTextBox.Name = "provisaoSaldoAtualTextBox";
			this.provisaoSaldoAtualTextBox.ReadOnly = true;
			this.provisaoSaldoAtualTextBox.Size = new System.Drawing.Size(100, 20);
			this.provisaoSaldoAtualTextBox.TabIndex = 1;
			this.provisaoSaldoAtualTextBox.Text = "0,00";
			this.provisaoSaldoAtualTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label17
			// 
			this.formDataBinder.SetBindActions(this.label17, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.label17, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label17, null);
			this.label17.Location = new System.Drawing.Point(408, 48);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(96, 16);
			this.label17.TabIndex = 6;
			this.label17.Text = "Provisão FGTS:";
			// 
			// label18
			// 
			this.formDataBinder.SetBindActions(this.label18, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.label18, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label18, null);
			this.label18.Location = new System.Drawing.Point(203, 48);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(85, 16);
			this.label18.TabIndex = 4;
			this.label18.Text = "Provisão INSS:";
			// 
			// label20
			// 
			this.formDataBinder.SetBindActions(this.label20, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.label20, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label20, null);
			this.label20.Location = new System.Drawing.Point(8, 24);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(72, 16);
			this.label20.TabIndex = 0;
			this.label20.Text = "Provisão:";
			// 
			// TotalizadorProvisaoUserControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.AutoScrollMinSize = new System.Drawing.Size(630, 0);
			this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this, null);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.valoresMesGroupBox);
			this.Controls.Add(this.provisaoMesAnteriorGroupBox);
			this.Name = "TotalizadorProvisaoUserControl";
			this.Size = new System.Drawing.Size(630, 285);
			this.provisaoMesAnteriorGroupBox.ResumeLayout(false);
			this.provisaoMesAnteriorGroupBox.PerformLayout();
			this.valoresMesGroupBox.ResumeLayout(false);
			this.valoresMesGroupBox.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		}
	}
