// Stand-in do framework WK: grava um documento de relatório na pasta relatorios da empresa e o mostra na janela do
// programa, quando há uma.
using System;
using System.IO;
using System.Windows.Forms;

namespace WK.Radar.Relatorio
{
	public static class GravadorDocumento
	{
		/// <summary>Último arquivo gravado.</summary>
		public static string UltimoArquivo { get; private set; }

		public static string Grava(Modulo modulo, string funcao, string titulo, string documento, string extensao)
		{
			if (RadarInstance.EmpresaAtual == null)
				throw new WKBizException("Nenhuma empresa aberta.");
			string pasta = Path.Combine(RadarInstalacao.GetDiretorioDados(modulo, RadarInstance.EmpresaAtual.Empresa), "relatorios");
			Directory.CreateDirectory(pasta);
			string arquivo = Path.Combine(pasta, funcao + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + extensao);
			File.WriteAllText(arquivo, documento, System.Text.Encoding.UTF8);
			UltimoArquivo = arquivo;
			Exibe(titulo + " - " + arquivo, documento);
			return arquivo;
		}

		/// <summary>Mostra o documento numa janela, na thread da janela principal aberta (nada, se não há).</summary>
		private static void Exibe(string titulo, string documento)
		{
			Form principal = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
			if (principal == null || !principal.IsHandleCreated || principal.IsDisposed)
				return;
			principal.BeginInvoke(new MethodInvoker(delegate
			{
				Form form = new Form();
				form.Text = titulo;
				form.ClientSize = new System.Drawing.Size(640, 480);
				TextBox texto = new TextBox();
				texto.Multiline = true;
				texto.ReadOnly = true;
				texto.ScrollBars = ScrollBars.Both;
				texto.WordWrap = false;
				texto.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9);
				texto.Dock = DockStyle.Fill;
				texto.Text = documento.Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
				form.Controls.Add(texto);
				form.Shown += delegate { texto.Select(0, 0); };
				form.Show(principal);
			}));
		}
	}
}
