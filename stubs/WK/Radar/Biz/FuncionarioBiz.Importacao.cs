// Stand-in do framework WK: regras de negócio do cadastro de funcionários (continuação): o cadastro como origem e
// destino das importações e exportações (gravação de um registro lido do arquivo, registros cadastrados).
using System;
using System.Collections;
using WK.Importacao;
using WK.Radar.Objetos;

namespace WK.Radar.Biz
{
	public partial class FuncionarioBiz : ISupportImportacao, ISupportChaveImportacao
	{
		void ISupportImportacao.Grava(object registro)
		{
			Funcionario funcionario = (Funcionario)registro;
			// O importado muda os dados atuais do cadastro: o histórico em vigor (o que a tela mostra) recebe-os também.
			if (funcionario.TemHistoricos())
				HistoricoFuncionario.CopiaDados(funcionario, funcionario.GetHistorico(DateTime.MaxValue));
			Grava(ref funcionario);
		}

		object ISupportChaveImportacao.Le(uint id)
		{
			return Le(id, true);
		}

		/// <summary>Os registros do cadastro, sem os excluídos, pelo código.</summary>
		IEnumerable ISupportChaveImportacao.Registros()
		{
			return Busca(false);
		}
	}
}
