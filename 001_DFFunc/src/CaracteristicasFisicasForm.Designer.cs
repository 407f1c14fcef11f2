namespace DFFunc
{
	partial class CaracteristicasFisicasForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// components may be null when no designer component needed it, hence the check.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelCorCabelos = new System.Windows.Forms.Label();
			this.labelCorOlhos = new System.Windows.Forms.Label();
			this.labelAltura = new System.Windows.Forms.Label();
			this.labelPeso = new System.Windows.Forms.Label();
			this.corCabelosComboBox = new WK.Radar.Windows.CorCabelosComboBox();
			this.corOlhosComboBox = new WK.Radar.Windows.CorOlhosComboBox();
			this.alturaTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.pesoTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.sinaisCheckBox = new System.Windows.Forms.CheckBox();
			this.cancelarButton = new WK.Windows.Forms.WKButton();
			this.okButton = new WK.Windows.Forms.WKButton();
			this.SuspendLayout();
			// 
			// labelCorCabelos
			// 
			this.labelCorCabelos.AutoSize = true;
			this.labelCorCabelos.Location = new System.Drawing.Point( 12, 20 );
			this.labelCorCabelos.Name = "labelCorCabelos";
			this.labelCorCabelos.Size = new System.Drawing.Size( 87, 13 );
			this.labelCorCabelos.TabIndex = 0;
			this.labelCorCabelos.Text = "Cor dos Cabelos:";
			// 
			// labelCorOlhos
			// 
			this.labelCorOlhos.AutoSize = true;
			this.labelCorOlhos.Location = new System.Drawing.Point( 12, 47 );
			this.labelCorOlhos.Name = "labelCorOlhos";
			this.labelCorOlhos.Size = new System.Drawing.Size( 76, 13 );
			this.labelCorOlhos.TabIndex = 2;
			this.labelCorOlhos.Text = "Cor dos Olhos:";
			// 
			// labelAltura
			// 
			this.labelAltura.AutoSize = true;
			this.labelAltura.Location = new System.Drawing.Point( 12, 73 );
			this.labelAltura.Name = "labelAltura";
			this.labelAltura.Size = new System.Drawing.Size( 37, 13 );
			this.labelAltura.TabIndex = 4;
			this.labelAltura.Text = "Altura:";
			// 
			// labelPeso
			// 
			this.labelPeso.AutoSize = true;
			this.labelPeso.Location = new System.Drawing.Point( 12, 100 );
			this.labelPeso.Name = "labelPeso";
			this.labelPeso.Size = new System.Drawing.Size( 34, 13 );
			this.labelPeso.TabIndex = 6;
			this.labelPeso.Text = "Peso:";
			// 
			// corCabelosComboBox
			// 
			this.corCabelosComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.corCabelosComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.corCabelosComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.corCabelosComboBox.Filtro = new string[0];
			this.corCabelosComboBox.FormattingEnabled = true;
			this.corCabelosComboBox.Location = new System.Drawing.Point( 119, 12 );
			this.corCabelosComboBox.Name = "corCabelosComboBox";
			this.corCabelosComboBox.Size = new System.Drawing.Size( 121, 21 );
			this.corCabelosComboBox.TabIndex = 1;
			// 
			// corOlhosComboBox
			// 
			this.corOlhosComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.corOlhosComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.corOlhosComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.corOlhosComboBox.Filtro = new string[0];
			this.corOlhosComboBox.FormattingEnabled = true;
			this.corOlhosComboBox.Location = new System.Drawing.Point( 119, 39 );
			this.corOlhosComboBox.Name = "corOlhosComboBox";
			this.corOlhosComboBox.Size = new System.Drawing.Size( 121, 21 );
			this.corOlhosComboBox.TabIndex = 3;
			// 
			// alturaTextBox
			// 
			this.alturaTextBox.CasasDecimais = ((byte)( 2 ));
			this.alturaTextBox.Location = new System.Drawing.Point( 119, 66 );
			this.alturaTextBox.MaximoInteiros = 1;
			this.alturaTextBox.Name = "alturaTextBox";
			this.alturaTextBox.Size = new System.Drawing.Size( 104, 20 );
			this.alturaTextBox.TabIndex = 5;
			this.alturaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// pesoTextBox
			// 
			this.pesoTextBox.CasasDecimais = ((byte)( 2 ));
			this.pesoTextBox.Location = new System.Drawing.Point( 119, 93 );
			this.pesoTextBox.MaximoInteiros = 3;
			this.pesoTextBox.Name = "pesoTextBox";
			this.pesoTextBox.Size = new System.Drawing.Size( 104, 20 );
			this.pesoTextBox.TabIndex = 7;
			this.pesoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// sinaisCheckBox
			// 
			this.sinaisCheckBox.AutoSize = true;
			this.sinaisCheckBox.Location = new System.Drawing.Point( 15, 125 );
			this.sinaisCheckBox.Name = "sinaisCheckBox";
			this.sinaisCheckBox.Size = new System.Drawing.Size( 100, 17 );
			this.sinaisCheckBox.TabIndex = 8;
			this.sinaisCheckBox.Text = "Sinais no Corpo";
			this.sinaisCheckBox.UseVisualStyleBackColor = true;
			// 
			// cancelarButton
			// 
			this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarButton.Location = new System.Drawing.Point( 279, 147 );
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new System.Drawing.Size( 75, 23 );
			this.cancelarButton.TabIndex = 10;
			this.cancelarButton.Text = "&Cancelar";
			this.cancelarButton.UseVisualStyleBackColor = true;
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point( 198, 147 );
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size( 75, 23 );
			this.okButton.TabIndex = 9;
			this.okButton.Text = "&OK";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler( this.okButton_Click );
			// 
			// CaracteristicasFisicasForm
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelarButton;
			this.ClientSize = new System.Drawing.Size( 366, 182 );
			this.Controls.Add( this.okButton );
			this.Controls.Add( this.cancelarButton );
			this.Controls.Add( this.sinaisCheckBox );
			this.Controls.Add( this.pesoTextBox );
			this.Controls.Add( this.alturaTextBox );
			this.Controls.Add( this.corOlhosComboBox );
			this.Controls.Add( this.corCabelosComboBox );
			this.Controls.Add( this.labelPeso );
			this.Controls.Add( this.labelAltura );
			this.Controls.Add( this.labelCorOlhos );
			this.Controls.Add( this.labelCorCabelos );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CaracteristicasFisicasForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Características Físicas";
			this.Load += new System.EventHandler( this.CaracteristicasFisicasForm_Load );
			this.ResumeLayout( false );
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label labelCorCabelos;
		private System.Windows.Forms.Label labelCorOlhos;
		private System.Windows.Forms.Label labelAltura;
		private System.Windows.Forms.Label labelPeso;
		private WK.Radar.Windows.CorCabelosComboBox corCabelosComboBox;
		private WK.Radar.Windows.CorOlhosComboBox corOlhosComboBox;
		/// <summary>
		/// Altura accepts 1 integer digit and 2 decimals, so the largest value it can hold is 9.99.
		/// </summary>
		private WK.Windows.Forms.WKValorTextBox alturaTextBox;
		/// <summary>
		/// Peso accepts 3 integer digits and 2 decimals, so the largest value it can hold is
		/// 999.99.
		/// </summary>
		private WK.Windows.Forms.WKValorTextBox pesoTextBox;
		private System.Windows.Forms.CheckBox sinaisCheckBox;
		/// <summary>
		/// Set as the form's CancelButton, with DialogResult.Cancel, so it closes the dialog
		/// without copying any values.
		/// </summary>
		private WK.Windows.Forms.WKButton cancelarButton;
		private WK.Windows.Forms.WKButton okButton;
	}
}
