// Stand-in do framework WK: verificação dos registros de trabalhadores antes do envio ao eSocial (S-2200/S-2300):
// os dados obrigatórios do cadastro na data.
using System;
using System.Collections.Generic;
using System.Linq;
using WK.Radar.Biz;
using WK.Radar.Objetos;

namespace WK.Radar.eSocial
{
	public static class VerificadorInconsistenciasRegistros<T>
	{
		/// <summary>As inconsistências do registro (do funcionário de id dado) na data.</summary>
		public static List<OcorrenciaeSocialBaseException> Verifica(TipoRegistroeSocial tipo, DateTime data, T id)
		{
			List<OcorrenciaeSocialBaseException> ocorrencias = new List<OcorrenciaeSocialBaseException>();
			Funcionario funcionario = new FuncionarioBiz().Le(Convert.ToUInt32(id));
			if (funcionario == null)
				return ocorrencias;
			Funcionario historico = funcionario.GetHistorico(data) ?? funcionario;
			string cpf = StringHelper.OnlyNumbers(historico.DocumentosColaborador == null ? null : historico.DocumentosColaborador.CPF);
			if (cpf.Length != 11)
				ocorrencias.Add(new OcorrenciaeSocialException(tipo, "CPF não informado ou inválido."));
			if (historico.DataNascimento == DateTime.MinValue)
				ocorrencias.Add(new OcorrenciaeSocialException(tipo, "Data de nascimento não informada."));
			if (historico.DataAdmissao == DateTime.MinValue)
				ocorrencias.Add(new OcorrenciaeSocialException(tipo, "Data de admissão não informada."));
			if (historico.CategoriaeSocial == TipoCategoriaeSocial.NaoInformado)
				ocorrencias.Add(new OcorrenciaeSocialException(tipo, "Categoria do eSocial não informada."));
			if (String.IsNullOrEmpty(historico.Nome))
				ocorrencias.Add(new OcorrenciaeSocialException(tipo, "Nome não informado."));
			return ocorrencias;
		}
	}
}
