// Stand-in do framework WK: regra de cálculo de um evento. Processando um evento calculado, dá a informação
// da folha do tipo da regra (RegraSalario: Salario; RegraINSS13SalarioDiferencas: INSS13Salario...) com o
// valor e a referência do evento.
using System;
using WK.Radar.Folha.Biz.Ocorrencias;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	public class Regra
	{
		public Regra(string nome, TipoInformacaoFolha tipoInformacao)
		{
			Nome = nome;
			TipoInformacao = tipoInformacao;
		}

		/// <summary>Nome da regra, como o evento a cita ("WK.Radar.Folha.Regras.RegraSalario, WK.Radar.Folha.Regras").</summary>
		public string Nome { get; private set; }

		public TipoInformacaoFolha TipoInformacao { get; private set; }

		public ResultadoProcessamentoRegra ProcessaEvento(ContextoCalculoFuncionarioSimplificado contexto, EventoCalculado eventoCalculado)
		{
			Calculo calculo = contexto.Parametros.Calculo;
			if (calculo == null)
				throw new OcorrenciaCalculoException(contexto.Parametros.Empresa.Empresa,
					"Cálculo não encontrado para a regra " + Nome + ".") { Funcionario = contexto.Funcionario };

			FolhaFuncionarioInfo info = new FolhaFuncionarioInfo();
			info.IdCalculo = calculo.Id;
			info.Competencia = calculo.Competencia;
			info.TipoFolha = calculo.TipoFolha;
			info.IdFuncionario = contexto.Funcionario.Id;
			info.TipoInformacao = TipoInformacao;
			info.AdicionaValorInformacao(new ValorFolhaFuncionario(TipoValorInformacaoFolha.Valor, eventoCalculado.ValorCalculado));
			info.AdicionaValorInformacao(new ValorFolhaFuncionario(TipoValorInformacaoFolha.Referencia, eventoCalculado.Referencia));

			ResultadoProcessamentoRegra resultado = new ResultadoProcessamentoRegra();
			resultado.InformacoesFolha.Add(info);
			return resultado;
		}
	}
}
