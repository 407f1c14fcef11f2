/*
 * A read-only Windows Forms control that shows one vacation record inside a group box: its
 * acquisition and concession date ranges and, optionally, its balance of days. Setting
 * PeriodoSelecionado sends a non-null Ferias to MostraValores, which copies the four dates and the
 * balance into the boxes. A null value goes to LimpaValores, which resets the dates to
 * DateTime.MinValue and the balance to zero. The group box caption serves as the control's Text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace FPFerias.Controls
{
	[ToolboxBitmap(typeof(UserControl))]
	public class PeriodoFeriasUserControl : DataUserControl
	{
		private WK.Windows.Forms.DataTextBox dataInicioPeriodoAquisitivoTextBox;
		private WK.Windows.Forms.DataTextBox dataTerminoPeriodoAquisitivoTextBox;
		private WK.Windows.Forms.DataTextBox dataInicioPeriodoConcessivoTextBox;
		private WK.Windows.Forms.DataTextBox dataTerminoPeriodoConcessivoTextBox;
		private WK.Windows.Forms.WKValorTextBox saldoTextBox;
		private System.Windows.Forms.GroupBox periodoGroupBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;

		#region Propriedades
		
		[DefaultValue( false )]
			[Browsable( true )]
			[Category( "Behavior" )]
			[Description( "Indica se o campo 'Saldo' estará visível ou não." )]
		public bool ExibirSaldo
		{
			get { return saldoTextBox.Visible; }
			// The "Saldo:" label is hidden or shown together with the box so no caption is left
			// alone; the getter reads only the box.
			set { saldoTextBox.Visible = label5.Visible = value; }
		}

		[ Browsable( true ),
			DefaultValue( "Períodos" ),
			Description( "O texto contido no controle." ),
			Category( "Appearance" )
		]
		public override string Text
		{
			get { return periodoGroupBox.Text; }
			set { periodoGroupBox.Text = value; }
		}
		
		[ Browsable( false ) ]
		public Ferias PeriodoSelecionado
		{
			// Write-only, so callers cannot read back which record is shown.
			set
			{
				if ( value != null )
					MostraValores( value );
				else
					LimpaValores();
			}
		}
		
		#endregion Propriedades
		
		private System.ComponentModel.Container components = null;

		public PeriodoFeriasUserControl()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Only the designer container is disposed here; the child controls are released by the
		/// base UserControl disposal.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if ( components != null )
				{
					components.Dispose();
				}
			}
			
			base.Dispose( disposing );
		}
		
		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.dataInicioPeriodoAquisitivoTextBox = new WK.Windows.Forms.DataTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.dataTerminoPeriodoAquisitivoTextBox = new WK.Windows.Forms.DataTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.dataInicioPeriodoConcessivoTextBox = new WK.Windows.Forms.DataTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.dataTerminoPeriodoConcessivoTextBox = new WK.Windows.Forms.DataTextBox();
			this.saldoTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.periodoGroupBox = new System.Windows.Forms.GroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this.periodoGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 25);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Aquisitivo:";
			// 
			// dataInicioPeriodoAquisitivoTextBox
			// 
			this.dataInicioPeriodoAquisitivoTextBox.Location = new System.Drawing.Point(64, 18);
			this.dataInicioPeriodoAquisitivoTextBox.Name = "dataInicioPeriodoAquisitivoTextBox";
			this.dataInicioPeriodoAquisitivoTextBox.ReadOnly = true;
			this.dataInicioPeriodoAquisitivoTextBox.Size = new System.Drawing.Size(80, 20);
			this.dataInicioPeriodoAquisitivoTextBox.TabIndex = 1;
			this.dataInicioPeriodoAquisitivoTextBox.Text = "00/00/0000";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(148, 25);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(10, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "à";
			// 
			// dataTerminoPeriodoAquisitivoTextBox
			// 
			this.dataTerminoPeriodoAquisitivoTextBox.Location = new System.Drawing.Point(167, 18);
			this.dataTerminoPeriodoAquisitivoTextBox.Name = "dataTerminoPeriodoAquisitivoTextBox";
			this.dataTerminoPeriodoAquisitivoTextBox.ReadOnly = true;
			this.dataTerminoPeriodoAquisitivoTextBox.Size = new System.Drawing.Size(80, 20);
			this.dataTerminoPeriodoAquisitivoTextBox.TabIndex = 3;
			this.dataTerminoPeriodoAquisitivoTextBox.Text = "00/00/0000";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(263, 25);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(66, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Concessivo:";
			// 
			// dataInicioPeriodoConcessivoTextBox
			// 
			this.dataInicioPeriodoConcessivoTextBox.Location = new System.Drawing.Point(328, 18);
			this.dataInicioPeriodoConcessivoTextBox.Name = "dataInicioPeriodoConcessivoTextBox";
			this.dataInicioPeriodoConcessivoTextBox.ReadOnly = true;
			this.dataInicioPeriodoConcessivoTextBox.Size = new System.Drawing.Size(80, 20);
			this.dataInicioPeriodoConcessivoTextBox.TabIndex = 5;
			this.dataInicioPeriodoConcessivoTextBox.Text = "00/00/0000";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(413, 25);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(10, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "à";
			// 
			// dataTerminoPeriodoConcessivoTextBox
			// 
			this.dataTerminoPeriodoConcessivoTextBox.Location = new System.Drawing.Point(432, 18);
			this.dataTerminoPeriodoConcessivoTextBox.Name = "dataTerminoPeriodoConcessivoTextBox";
			this.dataTerminoPeriodoConcessivoTextBox.ReadOnly = true;
			this.dataTerminoPeriodoConcessivoTextBox.Size = new System.Drawing.Size(80, 20);
			this.dataTerminoPeriodoConcessivoTextBox.TabIndex = 7;
			this.dataTerminoPeriodoConcessivoTextBox.Text = "00/00/0000";
			// 
			// saldoTextBox
			// 
			this.saldoTextBox.CasasDecimais = ((byte)(2));
			this.saldoTextBox.Location = new System.Drawing.Point(560, 18);
			this.saldoTextBox.MaximoInteiros = 2;
			this.saldoTextBox.Name = "saldoTextBox";
			this.saldoTextBox.PermiteValoresNegativos = true;
			this.saldoTextBox.ReadOnly = true;
			this.saldoTextBox.Size = new System.Drawing.Size(56, 20);
			this.saldoTextBox.TabIndex = 9;
			this.saldoTextBox.Text = "0,00";
			this.saldoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// periodoGroupBox
			// 
			this.periodoGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
							| System.Windows.Forms.AnchorStyles.Left)
							| System.Windows.Forms.AnchorStyles.Right)));
			this.periodoGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																						   this.label1,
																						   this.label2,
																						   this.label4,
																						   this.label5,
																						   this.dataInicioPeriodoAquisitivoTextBox,
																						   this.dataTerminoPeriodoAquisitivoTextBox,
																						   this.dataInicioPeriodoConcessivoTextBox,
																						   this.dataTerminoPeriodoConcessivoTextBox,
																						   this.saldoTextBox,
																						   this.label3});
			this.periodoGroupBox.Name = "periodoGroupBox";
			this.periodoGroupBox.Size = new System.Drawing.Size(632, 51);
			this.periodoGroupBox.TabIndex = 0;
			this.periodoGroupBox.TabStop = false;
			this.periodoGroupBox.Text = "Períodos";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(523, 25);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(36, 13);
			this.label5.TabIndex = 8;
			this.label5.Text = "Saldo:";
			// 
			// PeriodoFeriasUserControl
			// 
			this.AutoScroll = true;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.periodoGroupBox});
			this.Name = "PeriodoFeriasUserControl";
			this.Size = new System.Drawing.Size(632, 52);
			this.periodoGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		
		#region Métodos
		
		public void MostraValores( Ferias ferias )
		{
			dataInicioPeriodoAquisitivoTextBox.Data = ferias.InicioAquisicao;
			dataTerminoPeriodoAquisitivoTextBox.Data = ferias.TerminoAquisicao;
			
			dataInicioPeriodoConcessivoTextBox.Data = ferias.InicioConcessao;
			dataTerminoPeriodoConcessivoTextBox.Data = ferias.TerminoConcessao;

			// The balance comes from the record's SituacaoFerias object, not from a field of
			// Ferias itself.
			saldoTextBox.Valor = ferias.SituacaoFerias.NumeroDiasSaldo;
		}
		
		public void LimpaValores()
		{
			// MinValue is what the control writes for "no record", the same value the import code
			// treats as an unset date.
			dataInicioPeriodoAquisitivoTextBox.Data = DateTime.MinValue;
			dataTerminoPeriodoAquisitivoTextBox.Data = DateTime.MinValue;
			
			dataInicioPeriodoConcessivoTextBox.Data = DateTime.MinValue;;
			dataTerminoPeriodoConcessivoTextBox.Data = DateTime.MinValue;

			saldoTextBox.Valor = 0;
		}
		
		#endregion Métodos
	}
}
