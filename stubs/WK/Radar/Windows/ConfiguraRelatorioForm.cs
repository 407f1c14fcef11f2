// Stand-in do framework WK: configurador de relatório: pergunta se o relatório é gerado e se para impressão ou
// texto; e a geração do documento configurado (gravado na pasta relatorios da empresa e mostrado).
using System.Drawing;
using System.Windows.Forms;
using WK.Radar.Interop;
using WK.Radar.RadarInterop;
using WK.Radar.Relatorio;
using WK.Radar.Relatorio.Leiaute;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Configura shows a modal dialog over the active form. It records whether Gerar was pressed
	/// and whether the printing option was chosen; text starts selected. Gera then writes the
	/// document with GeradorLeiautes when printing was chosen, otherwise with GeradorDocumentos,
	/// and returns what that generator returns.
	/// </summary>
	public class ConfiguraRelatorioForm : Form
	{
		private readonly RadioButton textoRadioButton = new RadioButton();
		private readonly RadioButton impressaoRadioButton = new RadioButton();

		public ConfiguraRelatorioForm(string titulo)
		{
			Text = titulo;
			ClientSize = new Size(300, 120);
			StartPosition = FormStartPosition.CenterParent;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MinimizeBox = MaximizeBox = false;
			textoRadioButton.Text = "Gerar como texto";
			textoRadioButton.SetBounds(12, 12, 270, 22);
			textoRadioButton.Checked = true;
			impressaoRadioButton.Text = "Gerar para impressão";
			impressaoRadioButton.SetBounds(12, 38, 270, 22);
			Button ok = new Button();
			ok.Text = "Gerar";
			ok.DialogResult = DialogResult.OK;
			ok.SetBounds(132, 86, 75, 24);
			Button cancelar = new Button();
			cancelar.Text = "Cancelar";
			cancelar.DialogResult = DialogResult.Cancel;
			cancelar.SetBounds(213, 86, 75, 24);
			Controls.AddRange(new Control[] { textoRadioButton, impressaoRadioButton, ok, cancelar });
			AcceptButton = ok;
			CancelButton = cancelar;
		}

		public bool Impressao
		{
			get { return impressaoRadioButton.Checked; }
			set { impressaoRadioButton.Checked = value; textoRadioButton.Checked = !value; }
		}

		public static ExibeConfiguradorResult Configura(Modulo modulo, string funcao, string titulo, TipoDataRelatorio tipoData)
		{
			ExibeConfiguradorResult resultado = new ExibeConfiguradorResult();
			resultado.Modulo = modulo;
			resultado.Funcao = funcao;
			resultado.Titulo = titulo;
			using (ConfiguraRelatorioForm form = new ConfiguraRelatorioForm(titulo))
			{
				resultado.GerarRelatorio = form.ShowDialog(Form.ActiveForm) == DialogResult.OK;
				resultado.Impressao = form.Impressao;
			}
			return resultado;
		}

		/// <summary>Gera o documento como o configurador pediu; devolve o arquivo gravado.</summary>
		public static string Gera(AbreEmpresaResult empresa, DocumentoRelatorio documento, ExibeConfiguradorResult configurador)
		{
			IGeradorLeiaute gerador = configurador.Impressao ?
				(IGeradorLeiaute)new GeradorLeiautes(configurador.Modulo, configurador.Funcao, configurador.Titulo) :
				new GeradorDocumentos(configurador.Modulo, configurador.Funcao, configurador.Titulo);
			return gerador.Gera(documento.Titulo, documento.Gera(empresa));
		}
	}
}
