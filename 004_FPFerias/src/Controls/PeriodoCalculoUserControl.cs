/*
 * Lets the user enter a vacation period (gozo) and a cash-allowance period (abono), each as a day
 * count plus start and end dates, along with return and payment dates and several option
 * checkboxes. Each field's Validating handler re-derives the other fields of its period, so
 * editing a day count, start or end keeps the rest consistent. These handlers rely on Editor for
 * working-day lookups and on SetaDataPagamento for the payment date. A FormValidator built in
 * InitializeComponent runs the field validators and the custom rules on working days, overlap
 * between the two periods and the blocked movement months. MostraRegistros and RecuperaRegistros
 * copy values between the fields and a DefinicaoPeriodoFerias record, and Editor must be assigned
 * before any field is validated because the handlers call it directly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using WK.Radar;
using WK;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Biz;
using WK.Windows.Forms.Validators;

namespace FPFerias.Controls
{
	[ToolboxBitmap(typeof(UserControl))]
	public class PeriodoCalculoUserControl : WK.Windows.Forms.DataUserControl
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label inicioPeriodoLabel;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label terminoPeriodoLabel;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label retornoLabel;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label pagamentoLabel;
		private WK.Windows.Forms.WKValorTextBox diasGozoTextBox;
		private WK.Windows.Forms.WKValorTextBox diasAbonoTextBox;
		private System.Windows.Forms.CheckBox pagarMultaCheckBox;
		private System.Windows.Forms.CheckBox adiantar13SalarioCheckBox;
		private System.Windows.Forms.CheckBox anteciparFeriasCheckBox;
		private WK.Windows.Forms.DataTextBox dataInicioPeriodoTextBox;
		private WK.Windows.Forms.DataTextBox dataTerminoPeriodoTextBox;
		private WK.Windows.Forms.DataTextBox dataRetornoTextBox;
		private WK.Windows.Forms.DataTextBox dataPagamentoTextBox;
		/// <summary>
		/// Aggregates every validator registered in InitializeComponent; IsValid reports its
		/// result, and WKInitializeForm sets its module.
		/// </summary>
		private WK.Windows.Forms.Validators.FormValidator formValidator;
		private WK.Windows.Forms.Validators.CustomValidator dataInicioPeriodoCustomValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator pagamentoFeriasRequiredFieldValidator;
		private WK.Windows.Forms.Validators.DateValidator terminoFeriasDateValidator;
		private WK.Windows.Forms.Validators.DateValidator retornoFeriasDateValidator;
		private CheckBox totalDiasAbonoInicioFeriasCheckBox;
		private WK.Windows.Forms.DataTextBox dataTerminoAbonoPeriodoTextBox;
		private Label terminoAbonoPeriodoLabel;
		private WK.Windows.Forms.DataTextBox dataInicioAbonoPeriodoTextBox;
		private Label inicioAbonoPeriodoLabel;
		private Label label8;
		private Label label10;
		private NumericValidator diasAbonoNumericValidator;
		private NumericValidator diasGozoNumericValidator;
		private DateValidator terminoAbonoDateValidator;
		private CustomValidator diasGozoSemPeriodoCustomValidator;
		private CustomValidator diasAbonoSemPeriodoCustomValidator;
		private CustomValidator qtdDiasFeriasOuAbonoCustomValidator;
		private CustomValidator terminoFeriasCustomValidator;
		private CustomValidator inicioAbonoCustomValidator;
		private CustomValidator terminoAbonoCustomValidator;
		private WK.Windows.Forms.Validators.CustomValidator periodosInicioFeriasCustomValidator;
		private WK.Windows.Forms.Validators.CustomValidator periodosInicioAbonoCustomValidator;

		private System.ComponentModel.Container components = null;

	    /// <summary>
	    /// Backing value for ExibirAdiantarFerias; false keeps the anticipate-vacation checkbox
	    /// hidden until a host turns it on.
	    /// </summary>
	    private bool exibirAdiantarFerias = false;

	    [Browsable(true), Category("Behavior"), Description("Indica se o campo 'Adiantar Férias' estará visível ou não."), DefaultValue(false)]
        public bool ExibirAdiantarFerias
        {
            // A chained assignment stores the flag and applies it to the checkbox's visibility in
            // one step, so the two cannot drift apart.
            set { anteciparFeriasCheckBox.Visible = exibirAdiantarFerias = value; }
            get { return exibirAdiantarFerias; }
        }

        /// <summary>
        /// Supplies working-day lookups, the inclusion state and the business object used for the
        /// blocked-period checks; many handlers call it without a null check.
        /// </summary>
        FeriasRegistroEditor editor = null;

        [Browsable(false)]
        public FeriasRegistroEditor Editor
        {
            get { return editor; }
            set { editor = value; }
        }

        /// <summary>
        /// Item editor of the calculations when the control edits one item of the record (individual
        /// mode): a new item is then an inclusion although the record is being edited.
        /// </summary>
        [Browsable(false)]
        public WK.Windows.Forms.ItensEditor ItensEditor { get; set; }

        /// <summary>
        /// Reflects the combined outcome of the last validation run by formValidator, not a fresh
        /// check of the fields.
        /// </summary>
        [Browsable(false)]
        public bool IsValid
        {
            get { return formValidator.IsValid; }
        }

        public DateTime DataInicioFerias
        {
            get { return dataInicioPeriodoTextBox.Data; }
        }

        public DateTime DataTerminoFerias
        {
            get { return dataTerminoPeriodoTextBox.Data; }
        }

        public PeriodoCalculoUserControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            // InitializeComponent never sets this checkbox's Visible property, so the constructor
            // applies the stored default (hidden) explicitly.
            anteciparFeriasCheckBox.Visible = exibirAdiantarFerias;
		}

        #region InitializeForm

        /// <summary>
        /// Must be called by the owning form so that formValidator is bound to the payroll module
        /// before validation runs.
        /// </summary>
        internal void WKInitializeForm()
        {
            formValidator.Modulo = WK.Radar.Modulo.Folha;
        }

        #endregion


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
            this.adiantar13SalarioCheckBox = new System.Windows.Forms.CheckBox();
            this.pagarMultaCheckBox = new System.Windows.Forms.CheckBox();
            this.anteciparFeriasCheckBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.inicioPeriodoLabel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.terminoPeriodoLabel = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.retornoLabel = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.pagamentoLabel = new System.Windows.Forms.Label();
            this.diasGozoTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.diasAbonoTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.dataInicioPeriodoTextBox = new WK.Windows.Forms.DataTextBox();
            this.dataTerminoPeriodoTextBox = new WK.Windows.Forms.DataTextBox();
            this.dataRetornoTextBox = new WK.Windows.Forms.DataTextBox();
            this.dataPagamentoTextBox = new WK.Windows.Forms.DataTextBox();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.diasGozoNumericValidator = new WK.Windows.Forms.Validators.NumericValidator();
            this.diasGozoSemPeriodoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.terminoFeriasDateValidator = new WK.Windows.Forms.Validators.DateValidator();
            this.retornoFeriasDateValidator = new WK.Windows.Forms.Validators.DateValidator();
            this.diasAbonoNumericValidator = new WK.Windows.Forms.Validators.NumericValidator();
            this.diasAbonoSemPeriodoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.dataInicioAbonoPeriodoTextBox = new WK.Windows.Forms.DataTextBox();
            this.inicioAbonoPeriodoLabel = new System.Windows.Forms.Label();
            this.dataInicioPeriodoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.terminoAbonoDateValidator = new WK.Windows.Forms.Validators.DateValidator();
            this.dataTerminoAbonoPeriodoTextBox = new WK.Windows.Forms.DataTextBox();
            this.terminoAbonoPeriodoLabel = new System.Windows.Forms.Label();
            this.qtdDiasFeriasOuAbonoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.pagamentoFeriasRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.terminoFeriasCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.inicioAbonoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.terminoAbonoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.periodosInicioFeriasCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.periodosInicioAbonoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.totalDiasAbonoInicioFeriasCheckBox = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // adiantar13SalarioCheckBox
            // 
            this.adiantar13SalarioCheckBox.AutoSize = true;
            this.adiantar13SalarioCheckBox.Enabled = false;
            this.adiantar13SalarioCheckBox.Location = new System.Drawing.Point(470, 56);
            this.adiantar13SalarioCheckBox.Name = "adiantar13SalarioCheckBox";
            this.adiantar13SalarioCheckBox.Size = new System.Drawing.Size(143, 17);
            this.adiantar13SalarioCheckBox.TabIndex = 11;
            this.adiantar13SalarioCheckBox.Text = "Adiantamento 13º salário";
            // 
            // pagarMultaCheckBox
            // 
            this.pagarMultaCheckBox.Location = new System.Drawing.Point(2, 56);
            this.pagarMultaCheckBox.Name = "pagarMultaCheckBox";
            this.pagarMultaCheckBox.Size = new System.Drawing.Size(102, 19);
            this.pagarMultaCheckBox.TabIndex = 8;
            this.pagarMultaCheckBox.Text = "Pagar multa";
            // 
            // anteciparFeriasCheckBox
            // 
            this.anteciparFeriasCheckBox.Location = new System.Drawing.Point(348, 56);
            this.anteciparFeriasCheckBox.Name = "anteciparFeriasCheckBox";
            this.anteciparFeriasCheckBox.Size = new System.Drawing.Size(112, 18);
            this.anteciparFeriasCheckBox.TabIndex = 10;
            this.anteciparFeriasCheckBox.Text = "Antecipar férias";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Dias Gozo:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Dias Abono:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(129, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Período:";
            // 
            // inicioPeriodoLabel
            // 
            this.inicioPeriodoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inicioPeriodoLabel.Location = new System.Drawing.Point(265, 1);
            this.inicioPeriodoLabel.Name = "inicioPeriodoLabel";
            this.inicioPeriodoLabel.Size = new System.Drawing.Size(79, 20);
            this.inicioPeriodoLabel.TabIndex = 14;
            this.inicioPeriodoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(352, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(13, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "à";
            // 
            // terminoPeriodoLabel
            // 
            this.terminoPeriodoLabel.Location = new System.Drawing.Point(457, 1);
            this.terminoPeriodoLabel.Name = "terminoPeriodoLabel";
            this.terminoPeriodoLabel.Size = new System.Drawing.Size(79, 20);
            this.terminoPeriodoLabel.TabIndex = 16;
            this.terminoPeriodoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(533, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(48, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = "Retorno:";
            // 
            // retornoLabel
            // 
            this.retornoLabel.Location = new System.Drawing.Point(683, 1);
            this.retornoLabel.Name = "retornoLabel";
            this.retornoLabel.Size = new System.Drawing.Size(79, 20);
            this.retornoLabel.TabIndex = 18;
            this.retornoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(533, 33);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 13);
            this.label9.TabIndex = 24;
            this.label9.Text = "Pagamento:";
            // 
            // pagamentoLabel
            // 
            this.pagamentoLabel.Location = new System.Drawing.Point(683, 27);
            this.pagamentoLabel.Name = "pagamentoLabel";
            this.pagamentoLabel.Size = new System.Drawing.Size(79, 20);
            this.pagamentoLabel.TabIndex = 25;
            this.pagamentoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // diasGozoTextBox
            // 
            this.diasGozoTextBox.CasasDecimais = ((byte)(1));
            this.diasGozoTextBox.Location = new System.Drawing.Point(64, 0);
            this.diasGozoTextBox.MaximoInteiros = 2;
            this.diasGozoTextBox.Name = "diasGozoTextBox";
            this.diasGozoTextBox.Size = new System.Drawing.Size(56, 20);
            this.diasGozoTextBox.TabIndex = 0;
            this.diasGozoTextBox.Text = "0,0";
            this.diasGozoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.diasGozoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.diasGozoTextBox_Validating);
            // 
            // diasAbonoTextBox
            // 
            this.diasAbonoTextBox.CasasDecimais = ((byte)(1));
            this.diasAbonoTextBox.Location = new System.Drawing.Point(64, 26);
            this.diasAbonoTextBox.MaximoInteiros = 2;
            this.diasAbonoTextBox.Name = "diasAbonoTextBox";
            this.diasAbonoTextBox.Size = new System.Drawing.Size(56, 20);
            this.diasAbonoTextBox.TabIndex = 4;
            this.diasAbonoTextBox.Text = "0,0";
            this.diasAbonoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.diasAbonoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.diasAbonoTextBox_Validating);
            // 
            // dataInicioPeriodoTextBox
            // 
            this.dataInicioPeriodoTextBox.DescricaoLabel = this.inicioPeriodoLabel;
            this.dataInicioPeriodoTextBox.Location = new System.Drawing.Point(179, 0);
            this.dataInicioPeriodoTextBox.Name = "dataInicioPeriodoTextBox";
            this.dataInicioPeriodoTextBox.Size = new System.Drawing.Size(80, 20);
            this.dataInicioPeriodoTextBox.TabIndex = 1;
            this.dataInicioPeriodoTextBox.Text = "00/00/0000";
            this.dataInicioPeriodoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.dataInicioPeriodoTextBox_Validating);
            // 
            // dataTerminoPeriodoTextBox
            // 
            this.dataTerminoPeriodoTextBox.DescricaoLabel = this.terminoPeriodoLabel;
            this.dataTerminoPeriodoTextBox.Location = new System.Drawing.Point(371, 0);
            this.dataTerminoPeriodoTextBox.Name = "dataTerminoPeriodoTextBox";
            this.dataTerminoPeriodoTextBox.Size = new System.Drawing.Size(80, 20);
            this.dataTerminoPeriodoTextBox.TabIndex = 2;
            this.dataTerminoPeriodoTextBox.Text = "00/00/0000";
            this.dataTerminoPeriodoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.dataTerminoPeriodoTextBox_Validating);
            // 
            // dataRetornoTextBox
            // 
            this.dataRetornoTextBox.DescricaoLabel = this.retornoLabel;
            this.dataRetornoTextBox.Location = new System.Drawing.Point(597, 0);
            this.dataRetornoTextBox.Name = "dataRetornoTextBox";
            this.dataRetornoTextBox.Size = new System.Drawing.Size(80, 20);
            this.dataRetornoTextBox.TabIndex = 3;
            this.dataRetornoTextBox.Text = "00/00/0000";
            // 
            // dataPagamentoTextBox
            // 
            this.dataPagamentoTextBox.DescricaoLabel = this.pagamentoLabel;
            this.dataPagamentoTextBox.Location = new System.Drawing.Point(597, 26);
            this.dataPagamentoTextBox.Name = "dataPagamentoTextBox";
            this.dataPagamentoTextBox.Size = new System.Drawing.Size(80, 20);
            this.dataPagamentoTextBox.TabIndex = 7;
            this.dataPagamentoTextBox.Text = "00/00/0000";
            // 
            // formValidator
            // 
            this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.diasGozoNumericValidator,
            this.diasGozoSemPeriodoCustomValidator,
            this.qtdDiasFeriasOuAbonoCustomValidator,
            this.terminoFeriasDateValidator,
            this.periodosInicioFeriasCustomValidator,
            this.dataInicioPeriodoCustomValidator,
            this.terminoFeriasCustomValidator,
            this.retornoFeriasDateValidator,
            this.diasAbonoNumericValidator,
            this.inicioAbonoCustomValidator,
            this.diasAbonoSemPeriodoCustomValidator,
            this.periodosInicioAbonoCustomValidator,
            this.terminoAbonoDateValidator,
            this.terminoAbonoCustomValidator,
            this.pagamentoFeriasRequiredFieldValidator});
            // 
            // diasGozoNumericValidator
            // 
            this.diasGozoNumericValidator.ControlToValidate = this.diasGozoTextBox;
            this.diasGozoNumericValidator.CustomMessage = false;
            this.diasGozoNumericValidator.Enabled = true;
            this.diasGozoNumericValidator.ErrorMessage = "Quantidade de dias de gozo inválida.";
            this.diasGozoNumericValidator.MaxValue = "";
            this.diasGozoNumericValidator.MinValue = "0";
            this.diasGozoNumericValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.Double;
            // 
            // diasGozoSemPeriodoCustomValidator
            // 
            this.diasGozoSemPeriodoCustomValidator.ControlToValidate = this.dataInicioPeriodoTextBox;
            this.diasGozoSemPeriodoCustomValidator.CustomMessage = false;
            this.diasGozoSemPeriodoCustomValidator.Enabled = true;
            this.diasGozoSemPeriodoCustomValidator.ErrorMessage = "Período de férias deve ser informado.";
            this.diasGozoSemPeriodoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.diasGozoSemPeriodoCustomValidator_CustomValidation);
            // 
            // terminoFeriasDateValidator
            // 
            this.terminoFeriasDateValidator.CompareDate = new System.DateTime(((long)(0)));
            this.terminoFeriasDateValidator.ControlToCompare = this.dataInicioPeriodoTextBox;
            this.terminoFeriasDateValidator.ControlToValidate = this.dataTerminoPeriodoTextBox;
            this.terminoFeriasDateValidator.CustomMessage = false;
            this.terminoFeriasDateValidator.Enabled = true;
            this.terminoFeriasDateValidator.ErrorMessage = "Término do período de férias não pode ser inferior ao início do período de férias" +
    ".";
            this.terminoFeriasDateValidator.TipoComparacao = WK.TipoComparacao.GreaterThanEqual;
            // 
            // retornoFeriasDateValidator
            // 
            this.retornoFeriasDateValidator.CompareDate = new System.DateTime(((long)(0)));
            this.retornoFeriasDateValidator.ControlToCompare = this.dataTerminoPeriodoTextBox;
            this.retornoFeriasDateValidator.ControlToValidate = this.dataRetornoTextBox;
            this.retornoFeriasDateValidator.CustomMessage = false;
            this.retornoFeriasDateValidator.Enabled = true;
            this.retornoFeriasDateValidator.ErrorMessage = "Retorno não pode ser inferior ao término do período de férias.";
            this.retornoFeriasDateValidator.TipoComparacao = WK.TipoComparacao.GreaterThanEqual;
            // 
            // diasAbonoNumericValidator
            // 
            this.diasAbonoNumericValidator.ControlToValidate = this.diasAbonoTextBox;
            this.diasAbonoNumericValidator.CustomMessage = false;
            this.diasAbonoNumericValidator.Enabled = true;
            this.diasAbonoNumericValidator.ErrorMessage = "Quantidade de dias de abono inválida.";
            this.diasAbonoNumericValidator.MaxValue = "30";
            this.diasAbonoNumericValidator.MinValue = "0";
            this.diasAbonoNumericValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.Double;
            // 
            // diasAbonoSemPeriodoCustomValidator
            // 
            this.diasAbonoSemPeriodoCustomValidator.ControlToValidate = this.dataInicioAbonoPeriodoTextBox;
            this.diasAbonoSemPeriodoCustomValidator.CustomMessage = false;
            this.diasAbonoSemPeriodoCustomValidator.Enabled = true;
            this.diasAbonoSemPeriodoCustomValidator.ErrorMessage = "Período de abono deve ser informado.";
            this.diasAbonoSemPeriodoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.diasAbonoSemPeriodoCustomValidator_CustomValidation);
            // 
            // dataInicioAbonoPeriodoTextBox
            // 
            this.dataInicioAbonoPeriodoTextBox.DescricaoLabel = this.inicioAbonoPeriodoLabel;
            this.dataInicioAbonoPeriodoTextBox.Location = new System.Drawing.Point(179, 26);
            this.dataInicioAbonoPeriodoTextBox.Name = "dataInicioAbonoPeriodoTextBox";
            this.dataInicioAbonoPeriodoTextBox.Size = new System.Drawing.Size(80, 20);
            this.dataInicioAbonoPeriodoTextBox.TabIndex = 5;
            this.dataInicioAbonoPeriodoTextBox.Text = "00/00/0000";
            this.dataInicioAbonoPeriodoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.dataInicioAbonoPeriodoTextBox_Validating);
            // 
            // inicioAbonoPeriodoLabel
            // 
            this.inicioAbonoPeriodoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inicioAbonoPeriodoLabel.Location = new System.Drawing.Point(265, 27);
            this.inicioAbonoPeriodoLabel.Name = "inicioAbonoPeriodoLabel";
            this.inicioAbonoPeriodoLabel.Size = new System.Drawing.Size(79, 20);
            this.inicioAbonoPeriodoLabel.TabIndex = 21;
            this.inicioAbonoPeriodoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // dataInicioPeriodoCustomValidator
            // 
            this.dataInicioPeriodoCustomValidator.ControlToValidate = this.dataInicioPeriodoTextBox;
            this.dataInicioPeriodoCustomValidator.CustomMessage = false;
            this.dataInicioPeriodoCustomValidator.Enabled = true;
            this.dataInicioPeriodoCustomValidator.ErrorMessage = "";
            this.dataInicioPeriodoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.dataInicioPeriodoCustomValidator_CustomValidation);
            // 
            // terminoAbonoDateValidator
            // 
            this.terminoAbonoDateValidator.CompareDate = new System.DateTime(((long)(0)));
            this.terminoAbonoDateValidator.ControlToCompare = this.dataInicioAbonoPeriodoTextBox;
            this.terminoAbonoDateValidator.ControlToValidate = this.dataTerminoAbonoPeriodoTextBox;
            this.terminoAbonoDateValidator.CustomMessage = false;
            this.terminoAbonoDateValidator.Enabled = true;
            this.terminoAbonoDateValidator.ErrorMessage = "Término do período de abono não pode ser inferior ao início do período de abono." +
    "";
            this.terminoAbonoDateValidator.TipoComparacao = WK.TipoComparacao.GreaterThanEqual;
            // 
            // dataTerminoAbonoPeriodoTextBox
            // 
            this.dataTerminoAbonoPeriodoTextBox.DescricaoLabel = this.terminoAbonoPeriodoLabel;
            this.dataTerminoAbonoPeriodoTextBox.Location = new System.Drawing.Point(371, 26);
            this.dataTerminoAbonoPeriodoTextBox.Name = "dataTerminoAbonoPeriodoTextBox";
            this.dataTerminoAbonoPeriodoTextBox.Size = new System.Drawing.Size(80, 20);
            this.dataTerminoAbonoPeriodoTextBox.TabIndex = 6;
            this.dataTerminoAbonoPeriodoTextBox.Text = "00/00/0000";
            this.dataTerminoAbonoPeriodoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.dataTerminoAbonoPeriodoTextBox_Validating);
            // 
            // terminoAbonoPeriodoLabel
            // 
            this.terminoAbonoPeriodoLabel.Location = new System.Drawing.Point(457, 27);
            this.terminoAbonoPeriodoLabel.Name = "terminoAbonoPeriodoLabel";
            this.terminoAbonoPeriodoLabel.Size = new System.Drawing.Size(79, 20);
            this.terminoAbonoPeriodoLabel.TabIndex = 23;
            this.terminoAbonoPeriodoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // qtdDiasFeriasOuAbonoCustomValidator
            // 
            this.qtdDiasFeriasOuAbonoCustomValidator.ControlToValidate = this.diasGozoTextBox;
            this.qtdDiasFeriasOuAbonoCustomValidator.CustomMessage = false;
            this.qtdDiasFeriasOuAbonoCustomValidator.Enabled = true;
            this.qtdDiasFeriasOuAbonoCustomValidator.ErrorMessage = "Dias gozo ou abono devem ser informados.";
            this.qtdDiasFeriasOuAbonoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.qtdDiasFeriasOuAbonoCustomValidator_CustomValidation);
            // 
            // pagamentoFeriasRequiredFieldValidator
            // 
            this.pagamentoFeriasRequiredFieldValidator.ControlToValidate = this.dataPagamentoTextBox;
            this.pagamentoFeriasRequiredFieldValidator.CustomMessage = false;
            this.pagamentoFeriasRequiredFieldValidator.Enabled = true;
            this.pagamentoFeriasRequiredFieldValidator.ErrorMessage = "Pagamento das férias deve ser informado.";
            // 
            // terminoFeriasCustomValidator
            // 
            this.terminoFeriasCustomValidator.ControlToValidate = this.dataTerminoPeriodoTextBox;
            this.terminoFeriasCustomValidator.CustomMessage = false;
            this.terminoFeriasCustomValidator.Enabled = true;
            this.terminoFeriasCustomValidator.ErrorMessage = null;
            // 
            // inicioAbonoCustomValidator
            // 
            this.inicioAbonoCustomValidator.ControlToValidate = this.dataInicioAbonoPeriodoTextBox;
            this.inicioAbonoCustomValidator.CustomMessage = false;
            this.inicioAbonoCustomValidator.Enabled = true;
            this.inicioAbonoCustomValidator.ErrorMessage = null;
            this.inicioAbonoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.inicioAbonoCustomValidator_CustomValidation);
            // 
            // terminoAbonoCustomValidator
            // 
            this.terminoAbonoCustomValidator.ControlToValidate = this.dataTerminoAbonoPeriodoTextBox;
            this.terminoAbonoCustomValidator.CustomMessage = false;
            this.terminoAbonoCustomValidator.Enabled = true;
            this.terminoAbonoCustomValidator.ErrorMessage = null;
            this.terminoAbonoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.terminoAbonoCustomValidator_CustomValidation);
            // 
            // periodosInicioFeriasCustomValidator
            // 
            this.periodosInicioFeriasCustomValidator.ControlToValidate = this.dataInicioPeriodoTextBox;
            this.periodosInicioFeriasCustomValidator.CustomMessage = false;
            this.periodosInicioFeriasCustomValidator.Enabled = true;
            this.periodosInicioFeriasCustomValidator.ErrorMessage = null;
            this.periodosInicioFeriasCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.periodosInicioFeriasCustomValidator_CustomValidation);
            // 
            // periodosInicioAbonoCustomValidator
            // 
            this.periodosInicioAbonoCustomValidator.ControlToValidate = this.dataInicioAbonoPeriodoTextBox;
            this.periodosInicioAbonoCustomValidator.CustomMessage = false;
            this.periodosInicioAbonoCustomValidator.Enabled = true;
            this.periodosInicioAbonoCustomValidator.ErrorMessage = null;
            this.periodosInicioAbonoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.periodosInicioAbonoCustomValidator_CustomValidation);
            // 
            // totalDiasAbonoInicioFeriasCheckBox
            // 
            this.totalDiasAbonoInicioFeriasCheckBox.Enabled = false;
            this.totalDiasAbonoInicioFeriasCheckBox.Location = new System.Drawing.Point(103, 56);
            this.totalDiasAbonoInicioFeriasCheckBox.Name = "totalDiasAbonoInicioFeriasCheckBox";
            this.totalDiasAbonoInicioFeriasCheckBox.Size = new System.Drawing.Size(235, 19);
            this.totalDiasAbonoInicioFeriasCheckBox.TabIndex = 9;
            this.totalDiasAbonoInicioFeriasCheckBox.Text = "Total dias abono no mês inicial das férias";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(352, 33);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(13, 13);
            this.label8.TabIndex = 22;
            this.label8.Text = "à";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(129, 33);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(48, 13);
            this.label10.TabIndex = 20;
            this.label10.Text = "Período:";
            // 
            // PeriodoCalculoUserControl
            // 
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(648, 80);
            this.Controls.Add(this.dataTerminoAbonoPeriodoTextBox);
            this.Controls.Add(this.dataInicioAbonoPeriodoTextBox);
            this.Controls.Add(this.terminoAbonoPeriodoLabel);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.inicioAbonoPeriodoLabel);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.totalDiasAbonoInicioFeriasCheckBox);
            this.Controls.Add(this.adiantar13SalarioCheckBox);
            this.Controls.Add(this.dataPagamentoTextBox);
            this.Controls.Add(this.dataRetornoTextBox);
            this.Controls.Add(this.dataTerminoPeriodoTextBox);
            this.Controls.Add(this.dataInicioPeriodoTextBox);
            this.Controls.Add(this.diasAbonoTextBox);
            this.Controls.Add(this.diasGozoTextBox);
            this.Controls.Add(this.pagamentoLabel);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.retornoLabel);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.terminoPeriodoLabel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.inicioPeriodoLabel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.anteciparFeriasCheckBox);
            this.Controls.Add(this.pagarMultaCheckBox);
            this.Name = "PeriodoCalculoUserControl";
            this.Size = new System.Drawing.Size(768, 80);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        /// <summary>
        /// DateTime.MinValue acts as the empty marker for every date box. The two dependent
        /// checkboxes are also disabled here, because only UpdateCheckboxAdt13 and
        /// HabilitaDesabilitaTotalDiasAbonoCheck turn them back on.
        /// </summary>
        public void LimpaCampos()
		{
			this.diasGozoTextBox.Valor					= 0;
			this.diasAbonoTextBox.Valor					= 0;
			this.dataInicioPeriodoTextBox.Data			= DateTime.MinValue;
			this.dataTerminoPeriodoTextBox.Data			= DateTime.MinValue;
			this.dataInicioAbonoPeriodoTextBox.Data		= DateTime.MinValue;
			this.dataTerminoAbonoPeriodoTextBox.Data	= DateTime.MinValue;
			this.dataRetornoTextBox.Data				= DateTime.MinValue;
			this.dataPagamentoTextBox.Data				= DateTime.MinValue;
			this.pagarMultaCheckBox.Checked				= false;
			this.adiantar13SalarioCheckBox.Checked		= false;
			this.adiantar13SalarioCheckBox.Enabled		= false;
			this.anteciparFeriasCheckBox.Checked		= false;
			this.totalDiasAbonoInicioFeriasCheckBox.Checked = false;
			this.totalDiasAbonoInicioFeriasCheckBox.Enabled = false;
		}

		/// <summary>
		/// Focuses the vacation-days box, which has TabIndex 0.
		/// </summary>
		public void PosicionaCursorNoPrimeiroCampo()
		{
			this.diasGozoTextBox.Focus();
		}

        /// <summary>
        /// When there is no editor, or the editor is in inclusion mode, the record argument is
        /// ignored and the fields are cleared; otherwise every field is loaded from it.
        /// </summary>
        public void MostraRegistros( DefinicaoPeriodoFerias registro )
        {
            if (Editor == null || Editor.EmInclusao)
            {
                LimpaCampos();
            }
            else
            {
                this.diasGozoTextBox.Valor = registro.DiasGozo;
                this.diasAbonoTextBox.Valor				    = registro.DiasAbonoPecuniario;
                this.dataInicioPeriodoTextBox.Data			= registro.DataInicio;
                this.dataTerminoPeriodoTextBox.Data			= registro.DataTermino;
                this.dataInicioAbonoPeriodoTextBox.Data		= registro.DataInicioAbonoPecuniario;
                this.dataTerminoAbonoPeriodoTextBox.Data	= registro.DataTerminoAbonoPecuniario;
                this.dataRetornoTextBox.Data				= registro.DataRetorno;
                this.dataPagamentoTextBox.Data				= registro.DataPagamento;
                this.pagarMultaCheckBox.Checked				= registro.PagarMulta;
                this.adiantar13SalarioCheckBox.Checked		= registro.Adiantar13Salario;
                this.anteciparFeriasCheckBox.Checked		= registro.AnteciparFerias;
                this.totalDiasAbonoInicioFeriasCheckBox.Checked = registro.TotalDiasAbonoInicioFerias;
                // The abono checkbox is enabled only when the stored record has abono days. This
                // matches the rule in HabilitaDesabilitaTotalDiasAbonoCheck.
                this.totalDiasAbonoInicioFeriasCheckBox.Enabled = (registro.DiasAbonoPecuniario > 0);
                // Runs after the stored checkbox value is applied, so a record whose vacation
                // starts in January or December loads with the 13th-salary advance unchecked and
                // disabled.
                UpdateCheckboxAdt13();
            }
		}

        /// <summary>
        /// Writes the dates and flags back into the record but does not assign the two day counts.
        /// Instead, when a record's day count differs from its box, the end date just copied is
        /// shifted by the difference.
        /// </summary>
        public void RecuperaRegistros( DefinicaoPeriodoFerias registro )
		{
			registro.DataInicio				    = this.dataInicioPeriodoTextBox.Data;
			registro.DataTermino			    = this.dataTerminoPeriodoTextBox.Data; 
			registro.DataInicioAbonoPecuniario  = this.dataInicioAbonoPeriodoTextBox.Data;
			registro.DataTerminoAbonoPecuniario = this.dataTerminoAbonoPeriodoTextBox.Data; 
			registro.DataRetorno			    = this.dataRetornoTextBox.Data; 
			registro.DataPagamento			    = this.dataPagamentoTextBox.Data;
			registro.PagarMulta				    = this.pagarMultaCheckBox.Checked;
			registro.Adiantar13Salario		    = this.adiantar13SalarioCheckBox.Checked;
			registro.AnteciparFerias		    = this.anteciparFeriasCheckBox.Checked;
			registro.TotalDiasAbonoInicioFerias = this.totalDiasAbonoInicioFeriasCheckBox.Checked;

			// Example: the record holds 10 days and the box shows 15, so the end date copied above
			// moves 5 days later; with 7 in the box it moves 3 days earlier. The shift is skipped
			// when the end date is empty.
			if ( registro.DiasGozo != this.diasGozoTextBox.Valor &&
				 registro.DataTermino != DateTime.MinValue )
			{
				registro.DataTermino = registro.DataTermino.AddDays( Convert.ToDouble(
					this.diasGozoTextBox.Valor - registro.DiasGozo ) );
			}

			// Applies the same day-difference shift to the abono end date, again only when that
			// end date is not empty.
			if ( registro.DiasAbonoPecuniario != this.diasAbonoTextBox.Valor &&
				 registro.DataTerminoAbonoPecuniario != DateTime.MinValue )
			{
				registro.DataTerminoAbonoPecuniario = registro.DataTerminoAbonoPecuniario.AddDays( 
					Convert.ToDouble(
					this.diasAbonoTextBox.Valor - registro.DiasAbonoPecuniario ) );
			}
		}

		/// <summary>
		/// Decides whether a date box holds a usable date, first by asking
		/// DateTimeHelper.EhDataZerada about its Data. Callers use it to choose which end of a
		/// period to derive from the other.
		/// </summary>
		private bool EhDataValida(WK.Windows.Forms.DataTextBox dateControl)
		{
			if (!WK.DateTimeHelper.EhDataZerada(dateControl.Data))
				return true;

			if ( (dateControl.Text.Length == 0) && (! dateControl.Text.Trim().Equals("")) && (! dateControl.Text.Trim().Equals("0")))
				return true;

			return false;
		}

		/// <summary>
		/// Recomputes the vacation dates from the day count. If the start date is known, the end is
		/// derived forward; if only the end is known, the start is derived backward; if neither is
		/// known, nothing moves.
		/// </summary>
		private void diasGozoTextBox_Validating(object sender, CancelEventArgs e)
		{
			// A zero count clears the end and return dates but leaves the start, so typing days
			// again later re-derives from that start.
			if (this.diasGozoTextBox.Valor == 0)
			{
				dataTerminoPeriodoTextBox.Data		= DateTime.MinValue;
				dataRetornoTextBox.Data				= DateTime.MinValue;
			}
			else
			{
				if (EhDataValida(dataInicioPeriodoTextBox))
				{
					// Se é um valor inteiro(sem fracionado)
					if ( decimal.Truncate( diasGozoTextBox.Valor ) == diasGozoTextBox.Valor ) 
					{
						// A whole count includes the start day. Example: start on day D with 10
						// days gives an end of D+9, and the return date is then looked up by the
						// editor from that end.
						dataTerminoPeriodoTextBox.Data		= dataInicioPeriodoTextBox.Data.AddDays( Convert.ToDouble( diasGozoTextBox.Valor-1 ) );
						dataRetornoTextBox.Data				= Editor.LocalizaDiaTrabalhado( dataTerminoPeriodoTextBox.Data, false );
					}
					else
					{
						// A fractional count is added in full. Example: 10.5 days from D gives
						// D+10 at midday, and the return date equals the end because the last day
						// is only half used.
						dataTerminoPeriodoTextBox.Data		= dataInicioPeriodoTextBox.Data.AddDays( Convert.ToDouble( diasGozoTextBox.Valor ) );
						dataRetornoTextBox.Data				= dataTerminoPeriodoTextBox.Data;
					}
				}
				else
				{
					// Only the end date is known, so the start is worked out backward with the
					// same whole-versus-fractional rule.
					if (EhDataValida(dataTerminoPeriodoTextBox))
					{
						// Se é um valor inteiro(sem fracionado)
						if ( decimal.Truncate( diasGozoTextBox.Valor ) == diasGozoTextBox.Valor ) 
						{
							// Example: an end on day E with 10 days gives a start of E-9.
							dataInicioPeriodoTextBox.Data		= dataTerminoPeriodoTextBox.Data.AddDays( Convert.ToDouble( diasGozoTextBox.Valor-1 )*(-1) );
							dataRetornoTextBox.Data				= Editor.LocalizaDiaTrabalhado( dataTerminoPeriodoTextBox.Data, false );
						}
						else
						{
							dataInicioPeriodoTextBox.Data		= dataTerminoPeriodoTextBox.Data.AddDays( Convert.ToDouble( diasGozoTextBox.Valor )*(-1) );
							dataRetornoTextBox.Data				= dataTerminoPeriodoTextBox.Data;
						}
					}
				}
				// The payment date is recomputed only for a nonzero count; the 13th-salary
				// checkbox is refreshed in both cases because the start date may have changed.
				SetaDataPagamento();
			}
			UpdateCheckboxAdt13();
		}

		/// <summary>
		/// The start date drives the period. With a day count set, the end and return are derived
		/// from the start; with a zero count and a known end, the count is derived from the two
		/// dates instead.
		/// </summary>
		private void dataInicioPeriodoTextBox_Validating(object sender, CancelEventArgs e)
		{
			if (EhDataValida(dataInicioPeriodoTextBox))
			{
				if ( diasGozoTextBox.Valor != 0)
				{
					// Se é um valor inteiro(sem fracionado)
					if ( decimal.Truncate( diasGozoTextBox.Valor ) == diasGozoTextBox.Valor ) 
					{
						dataTerminoPeriodoTextBox.Data	= dataInicioPeriodoTextBox.Data.AddDays(Convert.ToDouble(diasGozoTextBox.Valor-1));
						dataRetornoTextBox.Data			= Editor.LocalizaDiaTrabalhado( dataTerminoPeriodoTextBox.Data, false );
					}
					else
					{
						dataTerminoPeriodoTextBox.Data	= dataInicioPeriodoTextBox.Data.AddDays(Convert.ToDouble(diasGozoTextBox.Valor));
						dataRetornoTextBox.Data			= dataTerminoPeriodoTextBox.Data;
					}
				}
				else
				{
					if (EhDataValida(dataTerminoPeriodoTextBox))
					{
						// Fills in the count from the two dates when the user gave dates rather
						// than days.
						diasGozoTextBox.Valor = (decimal)WK.DateTimeHelper.DiasDiferenca(dataInicioPeriodoTextBox.Data, dataTerminoPeriodoTextBox.Data);
					}
				}
				SetaDataPagamento();
			}
			else
			{
				// When both ends are missing, the return and payment dates are cleared, since
				// neither can be derived.
				if ( ! EhDataValida(dataTerminoPeriodoTextBox) )
				{
					dataRetornoTextBox.Data			= DateTime.MinValue;
					dataPagamentoTextBox.Data		= DateTime.MinValue;
				}
			}
			UpdateCheckboxAdt13();
		}

		/// <summary>
		/// When both dates are present, the day count is first recomputed from them, and the start
		/// is then rewritten from the end using that count. This keeps all three values consistent
		/// with the same whole-versus-fractional rule.
		/// </summary>
		private void dataTerminoPeriodoTextBox_Validating(object sender, CancelEventArgs e)
		{
			if (EhDataValida(dataTerminoPeriodoTextBox))
			{
				if (EhDataValida(dataInicioPeriodoTextBox))
					diasGozoTextBox.Valor = (decimal)WK.DateTimeHelper.DiasDiferenca(dataInicioPeriodoTextBox.Data, dataTerminoPeriodoTextBox.Data);
				if ( diasGozoTextBox.Valor != 0)
				{
					// Se é um valor inteiro(sem fracionado)
					if ( decimal.Truncate( diasGozoTextBox.Valor ) == diasGozoTextBox.Valor ) 
					{
						dataInicioPeriodoTextBox.Data	= dataTerminoPeriodoTextBox.Data.AddDays(Convert.ToDouble(diasGozoTextBox.Valor-1)*(-1));
						dataRetornoTextBox.Data			= Editor.LocalizaDiaTrabalhado( dataTerminoPeriodoTextBox.Data, false );
					}
					else
					{
						dataInicioPeriodoTextBox.Data	= dataTerminoPeriodoTextBox.Data.AddDays(Convert.ToDouble(diasGozoTextBox.Valor)*(-1));
						dataRetornoTextBox.Data			= dataTerminoPeriodoTextBox.Data;
					}
				}
				else
				{
					// With a zero count there is no start to derive, but the return date is still
					// located from the end.
					dataRetornoTextBox.Data	= Editor.LocalizaDiaTrabalhado( dataTerminoPeriodoTextBox.Data, false );
				}
				SetaDataPagamento();
			}
			else
			{
				// A missing end clears only the return date; the start and payment dates stay as
				// they were.
				dataRetornoTextBox.Data		= DateTime.MinValue;
			}
			UpdateCheckboxAdt13();
		}

		/// <summary>
		/// Requires the vacation start to be a working day according to the editor. The message is
		/// supplied here because the designer leaves this validator's ErrorMessage empty.
		/// </summary>
		private void dataInicioPeriodoCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
			e.IsValid = true;

			if ( EhDataValida(dataInicioPeriodoTextBox) &&
				! Editor.EhDiaTrabalhado(dataInicioPeriodoTextBox.Data) )
			{
				e.IsValid = false;
				e.ErrorMessage = "Início das férias deve ser um dia trabalhado.";
			}
		}

		/// <summary>
		/// Mirrors the vacation-days handler for the abono period, but there is no return date.
		/// When neither abono date is known, the abono is placed right after the vacation.
		/// </summary>
		private void diasAbonoTextBox_Validating(object sender, CancelEventArgs e)
		{
			if (this.diasAbonoTextBox.Valor == 0)
			{
				// A zero abono count clears only the abono end date.
				dataTerminoAbonoPeriodoTextBox.Data		= DateTime.MinValue;
			}
			else
			{
				if (EhDataValida(dataInicioAbonoPeriodoTextBox))
				{
					// Se é um valor inteiro(sem fracionado)
					if ( decimal.Truncate( diasAbonoTextBox.Valor ) == diasAbonoTextBox.Valor ) 
					{
						dataTerminoAbonoPeriodoTextBox.Data		= dataInicioAbonoPeriodoTextBox.Data.AddDays( Convert.ToDouble( diasAbonoTextBox.Valor-1 ) );
					}
					else
					{
						dataTerminoAbonoPeriodoTextBox.Data		= dataInicioAbonoPeriodoTextBox.Data.AddDays( Convert.ToDouble( diasAbonoTextBox.Valor ) );
					}
				}
				else
				{
					if (EhDataValida(dataTerminoAbonoPeriodoTextBox))
					{
						// Se é um valor inteiro(sem fracionado)
						if ( decimal.Truncate( diasAbonoTextBox.Valor ) == diasAbonoTextBox.Valor ) 
						{
							dataInicioAbonoPeriodoTextBox.Data		= dataTerminoAbonoPeriodoTextBox.Data.AddDays( Convert.ToDouble( diasAbonoTextBox.Valor-1 )*(-1) );
						}
						else
						{
							dataInicioAbonoPeriodoTextBox.Data		= dataTerminoAbonoPeriodoTextBox.Data.AddDays( Convert.ToDouble( diasAbonoTextBox.Valor )*(-1) );
						}
					}
					else
					{
						// With no abono dates at all, a known vacation end becomes the anchor for
						// the abono start.
						if (EhDataValida(dataTerminoPeriodoTextBox))
						{
							// The expression differs from 1 exactly when the vacation end has a
							// time of day. Example: an end at 12:00 gives TotalDays 0.5, so the
							// abono starts at that same instant; an end at midnight gives 0, so
							// the abono starts on the next day.
							if ((1 - this.dataTerminoPeriodoTextBox.Data.TimeOfDay.TotalDays) != 1)
							{
								dataInicioAbonoPeriodoTextBox.Data = this.dataTerminoPeriodoTextBox.Data;
							}
							else
							{
								dataInicioAbonoPeriodoTextBox.Data = this.dataTerminoPeriodoTextBox.Data.AddDays(1);
							}

                            // This path adds count minus one even for fractional counts. Example:
                            // 2.5 days from start S gives an end of S+1.5.
                            dataTerminoAbonoPeriodoTextBox.Data = dataInicioAbonoPeriodoTextBox.Data.AddDays(Convert.ToDouble(diasAbonoTextBox.Valor) - 1);
						}
					}
				}
				SetaDataPagamento();
			}
			HabilitaDesabilitaTotalDiasAbonoCheck();
		}

		/// <summary>
		/// Enables the abono-in-first-month checkbox only while there are abono days; otherwise it
		/// also unchecks it, so no stale value reaches RecuperaRegistros.
		/// </summary>
		private void HabilitaDesabilitaTotalDiasAbonoCheck()
		{
			if (diasAbonoTextBox.Valor > 0)
			{
				totalDiasAbonoInicioFeriasCheckBox.Enabled = true;
			}
			else
			{
				totalDiasAbonoInicioFeriasCheckBox.Enabled = false;
				totalDiasAbonoInicioFeriasCheckBox.Checked = false;
			}
		}


		/// <summary>
		/// Takes the earlier of the two period starts that are not zeroed, and asks the editor for
		/// a working day starting from the day before it. If both starts are zeroed, the payment
		/// date is left unchanged.
		/// </summary>
		private void SetaDataPagamento()
		{
			DateTime dtAux = DateTime.MinValue;

			// If either start is zeroed, the other one is used; a single known start wins.
			// Example: the vacation starts on D and the abono start is empty, so the payment date
			// is located from D-1.
			if ( WK.DateTimeHelper.EhDataZerada(dataInicioPeriodoTextBox.Data) ||
				 WK.DateTimeHelper.EhDataZerada(dataInicioAbonoPeriodoTextBox.Data) )
			{
				if (! WK.DateTimeHelper.EhDataZerada(dataInicioPeriodoTextBox.Data))
					dtAux = dataInicioPeriodoTextBox.Data;
				else
					dtAux = dataInicioAbonoPeriodoTextBox.Data;
			}
			else
				dtAux = WK.DateTimeHelper.MenorData( dataInicioPeriodoTextBox.Data, 
					dataInicioAbonoPeriodoTextBox.Data );

			if (! WK.DateTimeHelper.EhDataZerada(dtAux))
				dataPagamentoTextBox.Data = Editor.LocalizaDiaTrabalhado(dtAux.AddDays(-1), true);
		}

		/// <summary>
		/// Abono counterpart of the vacation-start handler: with a count, the end is derived from
		/// the start; with a zero count and a known end, the count is computed from the two dates.
		/// </summary>
		private void dataInicioAbonoPeriodoTextBox_Validating(object sender, CancelEventArgs e)
		{
			if (EhDataValida(dataInicioAbonoPeriodoTextBox))
			{
				if ( diasAbonoTextBox.Valor != 0)
				{
					// Se é um valor inteiro(sem fracionado)
					if ( decimal.Truncate( diasAbonoTextBox.Valor ) == diasAbonoTextBox.Valor ) 
					{
						dataTerminoAbonoPeriodoTextBox.Data	= dataInicioAbonoPeriodoTextBox.Data.AddDays(Convert.ToDouble(diasAbonoTextBox.Valor-1));
					}
					else
					{
						dataTerminoAbonoPeriodoTextBox.Data	= dataInicioAbonoPeriodoTextBox.Data.AddDays(Convert.ToDouble(diasAbonoTextBox.Valor));
					}
				}
				else
				{
					if (EhDataValida(dataTerminoAbonoPeriodoTextBox))
					{
						diasAbonoTextBox.Valor = (decimal)WK.DateTimeHelper.DiasDiferenca( dataInicioAbonoPeriodoTextBox.Data, 
							dataTerminoAbonoPeriodoTextBox.Data);
					}
				}
				SetaDataPagamento();
			}
			HabilitaDesabilitaTotalDiasAbonoCheck();
		}

		/// <summary>
		/// Abono counterpart of the vacation-end handler. With both dates present, the count is
		/// recomputed and then the start is re-derived from the end with that count.
		/// </summary>
		private void dataTerminoAbonoPeriodoTextBox_Validating(object sender, CancelEventArgs e)
		{
			if (EhDataValida(dataTerminoAbonoPeriodoTextBox))
			{
				if (EhDataValida(dataInicioAbonoPeriodoTextBox))
					diasAbonoTextBox.Valor = (decimal)WK.DateTimeHelper.DiasDiferenca( dataInicioAbonoPeriodoTextBox.Data, 
						dataTerminoAbonoPeriodoTextBox.Data);

				if (diasAbonoTextBox.Valor != 0)
				{
					// Se é um valor inteiro(sem fracionado)
					if ( decimal.Truncate( diasAbonoTextBox.Valor ) == diasAbonoTextBox.Valor ) 
					{
						dataInicioAbonoPeriodoTextBox.Data = dataTerminoAbonoPeriodoTextBox.Data.AddDays(
							Convert.ToDouble(diasAbonoTextBox.Valor-1)*(-1));
					}
					else
					{
						dataInicioAbonoPeriodoTextBox.Data	= dataTerminoAbonoPeriodoTextBox.Data.AddDays(
							Convert.ToDouble(diasAbonoTextBox.Valor)*(-1) );
					}
				}
				SetaDataPagamento();
			}
			HabilitaDesabilitaTotalDiasAbonoCheck();
		}

		/// <summary>
		/// A nonzero vacation count is accepted only when a start date exists; a zero count needs
		/// no dates.
		/// </summary>
		private void diasGozoSemPeriodoCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
			e.IsValid = diasGozoTextBox.Valor == 0 || EhDataValida(dataInicioPeriodoTextBox);
		}

		/// <summary>
		/// The same rule for the abono period, checked against the abono start box.
		/// </summary>
		private void diasAbonoSemPeriodoCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
			e.IsValid = diasAbonoTextBox.Valor == 0 || EhDataValida(dataInicioAbonoPeriodoTextBox);
		}

		/// <summary>
		/// At least one of the two counts must be positive. Negative values fail this rule as well
		/// as the numeric validators.
		/// </summary>
		private void qtdDiasFeriasOuAbonoCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
			e.IsValid = diasGozoTextBox.Valor > 0 || diasAbonoTextBox.Valor > 0;
		}

		/// <summary>
		/// Rejects an abono end that falls inside the vacation period, checked only when all three
		/// dates involved are present.
		/// </summary>
		private void terminoAbonoCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
			e.IsValid = true;

			if ( EhDataValida(dataInicioPeriodoTextBox) &&
				 EhDataValida(dataTerminoPeriodoTextBox) &&
				 EhDataValida(dataTerminoAbonoPeriodoTextBox) &&
				 WK.DateTimeHelper.DataHoraNoPeriodo( dataTerminoAbonoPeriodoTextBox.Data,
				 	dataInicioPeriodoTextBox.Data, dataTerminoPeriodoTextBox.Data ) )
			{
				e.IsValid = false;
				e.ErrorMessage = string.Format("Término do abono pecuniário não pode estar contido no período de {0} à {1}, referente ao gozo de férias.",
					WK.StringHelper.FormatDateTimeToString(dataInicioPeriodoTextBox.Data),
					WK.StringHelper.FormatDateTimeToString(dataTerminoPeriodoTextBox.Data));
			}
		}

		/// <summary>
		/// Rejects an abono start that falls inside the vacation period, under the same three-date
		/// condition.
		/// </summary>
		private void inicioAbonoCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
			e.IsValid = true;

			if ( EhDataValida(dataInicioPeriodoTextBox) &&
				EhDataValida(dataTerminoPeriodoTextBox) &&
				EhDataValida(dataInicioAbonoPeriodoTextBox) &&
				WK.DateTimeHelper.DataHoraNoPeriodo( dataInicioAbonoPeriodoTextBox.Data, 
					dataInicioPeriodoTextBox.Data, dataTerminoPeriodoTextBox.Data ) )
			{
				e.IsValid = false;
				e.ErrorMessage = string.Format("Início do abono pecuniário não pode estar contido no período de {0} à {1}, referente ao gozo de férias.",
					WK.StringHelper.FormatDateTimeToString(dataInicioPeriodoTextBox.Data),
					WK.StringHelper.FormatDateTimeToString(dataTerminoPeriodoTextBox.Data));
			}
		}

		/// <summary>
		/// Enables the 13th-salary advance only for a known vacation start outside January and
		/// December. When disabled, it is also unchecked so that RecuperaRegistros cannot save a
		/// value the user could not change.
		/// </summary>
		private void UpdateCheckboxAdt13()
		{
			bool checkboxState = false;
			
			// O 13º não pode ser adiantado com férias iniciando em janeiro ou dezembro
			if ( EhDataValida(dataInicioPeriodoTextBox) )
			{
				int mesInicio = dataInicioPeriodoTextBox.Data.Month;
				if ( ! ( mesInicio == 1 || mesInicio == 12 ) )
				{
					checkboxState = true;
				}
			}
			
			adiantar13SalarioCheckBox.Enabled = checkboxState;

			if ( !checkboxState )
			{
				adiantar13SalarioCheckBox.Checked = false;
			}
		}

		/// <summary>
		/// Internal focus helpers for the owning form, one per period start field.
		/// </summary>
		internal void SetFocusInicioPeriodoGozo()
		{
			dataInicioPeriodoTextBox.Focus();
		}
		internal void SetFocusInicioPeriodoAbono()
		{
			dataInicioAbonoPeriodoTextBox.Focus();
		}
        /// <summary>
        /// Checks the vacation start against the movement and blocked months returned by
        /// Editor.BizFerias, which is read again on every validation. An empty start is accepted
        /// without any lookup.
        /// </summary>
        private void periodosInicioFeriasCustomValidator_CustomValidation( object sender, CustomValidationEventArgs e )
        {
            e.IsValid = true;
            if( dataInicioPeriodoTextBox.Data == DateTime.MinValue )
                return;

            PeriodoMovimentacaoBloqueio pp = Editor.BizFerias.LePeriodoMovimentacaoBloqueio();
            // An item editor, when assigned, decides whether this counts as an inclusion.
            // Otherwise the record editor decides, so a new item inside an edited record still
            // gets the inclusion checks.
            if( ItensEditor != null ? ItensEditor.EmInclusao : Editor.EmInclusao )
            {
                // The three checks run in sequence and each failure overwrites the message, so the
                // last failing check is the one shown. Example: a start that is both before the
                // movement start and inside the blocked months reports the blocking message.
                if( dataInicioPeriodoTextBox.Data < pp.InicioMovimentacao.DataInicial )
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format( "Data de início do período de gozo deve ser maior ou igual ao campo \"Mês Inicial\" do período de movimentação do Radar Empresarial ({0}).", pp.InicioMovimentacao.ToString() );
                }
                if( dataInicioPeriodoTextBox.Data > pp.TerminoMovimentacao.DataFinal )
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format( "Data de início do período de gozo deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial ({0}).", pp.TerminoMovimentacao.ToString() );
                }
                if( dataInicioPeriodoTextBox.Data <= pp.BloquearAte.DataFinal )
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format( "Data de início do período de gozo deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", pp.BloquearAte.ToString() );
                }
            }
            else
            {
                // When a period is being edited rather than included, only the blocking rule
                // applies.
                if( dataInicioPeriodoTextBox.Data <= pp.BloquearAte.DataFinal )
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format( "Não é permitido alterar período de gozo com data de início menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", pp.BloquearAte.ToString() );
                }
            }
        }

        /// <summary>
        /// Applies the same movement-period and blocking rules as the vacation start, but to the
        /// abono start date.
        /// </summary>
        private void periodosInicioAbonoCustomValidator_CustomValidation( object sender, CustomValidationEventArgs e )
        {
            e.IsValid = true;
            if( dataInicioAbonoPeriodoTextBox.Data == DateTime.MinValue )
                return;

            PeriodoMovimentacaoBloqueio pp = Editor.BizFerias.LePeriodoMovimentacaoBloqueio();
            if( ItensEditor != null ? ItensEditor.EmInclusao : Editor.EmInclusao )
            {
                if( dataInicioAbonoPeriodoTextBox.Data < pp.InicioMovimentacao.DataInicial )
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format( "Data de início do período de Abono deve ser maior ou igual ao campo \"Mês Inicial\" do período de movimentação do Radar Empresarial ({0}).", pp.InicioMovimentacao.ToString() );
                }
                if( dataInicioAbonoPeriodoTextBox.Data > pp.TerminoMovimentacao.DataFinal )
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format( "Data de início do período de Abono deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial ({0}).", pp.TerminoMovimentacao.ToString() );
                }
                if( dataInicioAbonoPeriodoTextBox.Data <= pp.BloquearAte.DataFinal )
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format( "Data de início do período de abono deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", pp.BloquearAte.ToString() );
                }
            }
            else
            {
                if( dataInicioAbonoPeriodoTextBox.Data <= pp.BloquearAte.DataFinal )
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format( "Não é permitido alterar  período de abono com data de início menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", pp.BloquearAte.ToString() );
                }
            }
        }

    }
}
