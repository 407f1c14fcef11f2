// Stand-in do WKLConxNet: integração das telas com o GED (documentos digitais) e com as ocorrências (PiN). A tela
// informa, pelas interfaces, o processo, a chave e os campos do registro; os vínculos ficam no armazém da empresa.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK.Radar;
using WK.Radar.Data;

namespace WKLConxNet
{
	public static class IntegracaoGed
	{
		public const string Arquivo = "documentosdigitais";

		/// <summary>Vincula um arquivo escolhido pelo usuário ao registro mostrado na tela.</summary>
		public static void VinculaDocumento(Form form)
		{
			IGDIntegracaoNet tela = form as IGDIntegracaoNet;
			if (tela == null || !RadarInstance.TemEmpresaAberta)
				return;
			using (OpenFileDialog dialogo = new OpenFileDialog { Title = "Vincular documento digital" })
				if (dialogo.ShowDialog(form) == DialogResult.OK)
					Vincula(tela, dialogo.FileName);
		}

		/// <summary>Grava o vínculo do arquivo ao registro da tela, com os campos que ela informa.</summary>
		public static DocumentoDigital Vincula(IGDIntegracaoNet tela, string arquivo)
		{
			GDDocNet doc = new GDDocNet();
			tela.GetCamposDoc(ref doc);
			DocumentoDigital documento = new DocumentoDigital
			{
				Processo = tela.GetProcesso(),
				Chave = tela.GetChave().ToString(),
				Arquivo = arquivo,
				IdFilial = doc.IdFilial,
				Campos = String.Join(Environment.NewLine, doc.Campos.Select(c => c.Key + "=" + c.Value)),
				Data = DateTime.Now
			};
			List<DocumentoDigital> documentos = RadarDados.Le<DocumentoDigital>(tela.GetEmpresa(), Arquivo);
			documentos.Add(documento);
			RadarDados.Grava(tela.GetEmpresa(), Arquivo, documentos);
			return documento;
		}

		/// <summary>Os documentos vinculados aos registros do processo da tela.</summary>
		public static List<DocumentoDigital> Busca(IGDIntegracaoNet tela)
		{
			EGDProcessoNet processo = tela.GetProcesso();
			return RadarDados.Le<DocumentoDigital>(tela.GetEmpresa(), Arquivo).Where(d => d.Processo == processo).ToList();
		}

		public static void BuscaDocumentos(Form form)
		{
			IGDIntegracaoNet tela = form as IGDIntegracaoNet;
			if (tela == null || !RadarInstance.TemEmpresaAberta)
				return;
			List<DocumentoDigital> documentos = Busca(tela);
			string texto = documentos.Count == 0 ? "Nenhum documento digital vinculado."
				: String.Join(Environment.NewLine + Environment.NewLine, documentos.Select(d => d.Arquivo + Environment.NewLine + d.Campos));
			MessageBox.Show(form, texto, "Documentos digitais", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>Mostra as ocorrências (PiN) da chave do registro da tela.</summary>
		public static void AbreOcorrencias(Form form)
		{
			IIntegracaoOcorrenciasNet tela = form as IIntegracaoOcorrenciasNet;
			if (tela == null || !RadarInstance.TemEmpresaAberta)
				return;
			string chave = tela.GetChavePin().ToString();
			List<DocumentoDigital> documentos = RadarDados.Le<DocumentoDigital>(tela.GetEmpresa(), Arquivo).Where(d => d.Chave == chave).ToList();
			MessageBox.Show(form, "Movimento: " + tela.GetMovimento() + Environment.NewLine + "Chave: " + chave + Environment.NewLine
				+ "Documentos vinculados: " + documentos.Count, "PiN - Ocorrências", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
	}
}
