// Stand-in do framework WK: recibo de férias: preenche o modelo (ou o modelo padrão) com o funcionário, os períodos e
// os eventos da folha de férias calculada e o entrega ao gerador.
using System;
using System.Collections.Generic;
using System.Text;
using WK.Radar.Data;
using WK.Radar.Folha.Data;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Radar.Relatorio.Leiaute;

namespace WK.Radar.Folha.Relatorio.Leiaute
{
	public static class DocumentoReciboFerias
	{
		public const string ModeloPadrao =
			"RECIBO DE FÉRIAS\n" +
			"{Empresa}\n\n" +
			"Empregado: {Funcionario.Codigo} - {Funcionario.Nome}\n" +
			"Admissão: {Funcionario.DataAdmissao}    Salário: {Funcionario.Salario}\n" +
			"Período aquisitivo: {PeriodoAquisitivo}\n" +
			"Período de gozo: {PeriodoGozo} ({DiasGozo} dias)\n" +
			"Abono pecuniário: {PeriodoAbono} ({DiasAbono} dias)\n" +
			"Retorno: {DataRetorno}    Pagamento: {DataPagamento}\n\n" +
			"{Eventos}\n" +
			"Total de proventos: {TotalProventos}\n" +
			"Total de descontos: {TotalDescontos}\n" +
			"Líquido a receber: {Liquido}\n\n" +
			"Recebi a importância líquida acima, referente às minhas férias.\n\n\n" +
			"______________________________\n" +
			"{Funcionario.Nome}\n";

		private static readonly System.Globalization.CultureInfo Brasil = new System.Globalization.CultureInfo("pt-BR");
		private static readonly FuncionarioDataService dataServiceFuncionario = new FuncionarioDataService();
		private static readonly FolhaFuncionarioDataService dataServiceFolhas = new FolhaFuncionarioDataService();
		private static readonly EventoDataService dataServiceEvento = new EventoDataService();

		/// <summary>Gera o recibo; devolve o arquivo gravado pelo gerador.</summary>
		public static string Gera(AbreEmpresaResult empresa, IGeradorLeiaute gerador, Ferias ferias, CalculoFerias calculoFerias, Modelo modelo, bool visualizar)
		{
			string texto = Preenche(empresa, ferias, calculoFerias, modelo);
			Funcionario funcionario = dataServiceFuncionario.Le(empresa, ferias.IdFuncionario);
			return gerador.Gera("Recibo de Férias - " + (funcionario != null ? funcionario.Nome : ferias.IdFuncionario.ToString()), texto);
		}

		/// <summary>O recibo preenchido.</summary>
		public static string Preenche(AbreEmpresaResult empresa, Ferias ferias, CalculoFerias calculoFerias, Modelo modelo)
		{
			Funcionario funcionario = dataServiceFuncionario.Le(empresa, ferias.IdFuncionario);
			if (funcionario == null)
				throw new WKBizException("Funcionário " + ferias.IdFuncionario + " não encontrado.");
			Calculo calculo = FolhaFuncionarioDataServiceBase.DataServiceCalculo.Le(empresa, calculoFerias.IdCalculo);
			if (calculo == null)
				throw new WKBizException("As férias selecionadas não estão calculadas.");

			FolhaFuncionario folha = null;
			FolhaFuncionarioCollection folhas = dataServiceFolhas.Le(empresa, calculo);
			if (folhas != null)
				foreach (FolhaFuncionario f in folhas.GetFolhas())
					if (f.IdFuncionario == funcionario.Id)
						folha = f;

			decimal proventos = 0, descontos = 0;
			StringBuilder eventos = new StringBuilder();
			eventos.AppendLine(String.Format(Brasil, "{0,-6} {1,-34} {2,10} {3,14}", "Cód.", "Descrição", "Ref.", "Valor"));
			if (folha != null)
				foreach (EventoCalculado calculado in folha.GetEventosCalculados())
				{
					Evento evento = dataServiceEvento.Le(empresa, calculado.IdTabelaEventos, calculado.IdEvento);
					bool desconto = evento != null && evento.Tipo == TipoEvento.Desconto;
					if (desconto)
						descontos += calculado.ValorCalculado;
					else if (evento == null || evento.Tipo != TipoEvento.Outros)
						proventos += calculado.ValorCalculado;
					eventos.AppendLine(String.Format(Brasil, "{0,-6} {1,-34} {2,10:N2} {3,14:N2}",
						evento != null ? evento.Codigo.ToString() : calculado.IdEvento.ToString(),
						evento != null ? evento.Descricao : "", calculado.Referencia, desconto ? -calculado.ValorCalculado : calculado.ValorCalculado));
				}

			Dictionary<string, string> campos = new Dictionary<string, string>();
			campos["Empresa"] = empresa.ToString();
			campos["Funcionario.Codigo"] = funcionario.Codigo.ToString();
			campos["Funcionario.Nome"] = funcionario.Nome;
			campos["Funcionario.DataAdmissao"] = Data(funcionario.DataAdmissao);
			campos["Funcionario.Salario"] = funcionario.Salario.ToString("N2", Brasil);
			campos["PeriodoAquisitivo"] = Data(ferias.InicioAquisicao) + " a " + Data(ferias.TerminoAquisicao);
			campos["PeriodoGozo"] = Periodo(calculoFerias.DataInicio, calculoFerias.DataTermino);
			campos["DiasGozo"] = calculoFerias.DiasGozo.ToString(Brasil);
			campos["PeriodoAbono"] = Periodo(calculoFerias.DataInicioAbonoPecuniario, calculoFerias.DataTerminoAbonoPecuniario);
			campos["DiasAbono"] = calculoFerias.DiasAbonoPecuniario.ToString(Brasil);
			campos["DataRetorno"] = Data(calculoFerias.DataRetorno);
			campos["DataPagamento"] = Data(calculoFerias.DataPagamento);
			campos["Eventos"] = eventos.ToString();
			campos["TotalProventos"] = proventos.ToString("N2", Brasil);
			campos["TotalDescontos"] = descontos.ToString("N2", Brasil);
			campos["Liquido"] = (proventos - descontos).ToString("N2", Brasil);

			Modelo preenchido = new Modelo();
			preenchido.Texto = modelo != null && modelo.Texto != null ? modelo.Texto : ModeloPadrao;
			return preenchido.Preenche(campos);
		}

		private static string Periodo(DateTime inicio, DateTime termino)
		{
			return inicio == DateTime.MinValue ? "-" : Data(inicio) + " a " + Data(termino);
		}

		private static string Data(DateTime data)
		{
			return data == DateTime.MinValue ? "" : data.ToString("dd/MM/yyyy");
		}
	}
}
