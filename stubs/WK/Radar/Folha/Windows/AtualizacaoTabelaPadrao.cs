// Stand-in do framework WK: verifica, antes de um cálculo, se a tabela de eventos da empresa está pronta
// (tem eventos e cada um tem a sua regra de cálculo).
using System;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Folha.Data;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Windows
{
	public static class AtualizacaoTabelaPadrao
	{
		/// <summary>Verdadeiro se a tabela de eventos pode ser usada; senão avisa (exceto <paramref name="silencioso"/>).</summary>
		public static bool VerificaAtualizacaoTabelaEventos(AbreEmpresaResult empresa, bool silencioso, Form owner)
		{
			Evento[] eventos = new EventoDataService().Busca(empresa);
			Evento semRegra = eventos.FirstOrDefault(e => String.IsNullOrEmpty(e.Regra));
			if (eventos.Length > 0 && semRegra == null)
				return true;
			if (!silencioso)
			{
				string mensagem = eventos.Length == 0
					? "A empresa " + empresa.Empresa + " não tem tabela de eventos."
					: "O evento " + semRegra.Codigo + " - " + semRegra.Descricao + " não tem regra de cálculo.";
				MessageBox.Show(owner, mensagem + " Atualize a tabela de eventos antes de calcular.", "Tabela de Eventos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			return false;
		}
	}
}
