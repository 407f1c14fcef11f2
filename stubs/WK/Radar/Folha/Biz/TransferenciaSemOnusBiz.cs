// Stand-in do framework WK: transferências sem ônus de funcionários (transferenciassemonus.xml na pasta de
// dados, comum às empresas).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using WK.Radar.Data;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Biz
{
	public class TransferenciaSemOnusBiz
	{
		/// <summary>Os vínculos do eSocial do funcionário: o dele e os dos funcionários de que veio por transferência sem ônus.</summary>
		public WK.Radar.Objetos.VinculoeSocial[] GetVinculosFuncionario(uint idFuncionario)
		{
			List<WK.Radar.Objetos.VinculoeSocial> vinculos = new List<WK.Radar.Objetos.VinculoeSocial> { WK.Radar.Objetos.Funcionario.GetCodigoeSocial(idFuncionario) };
			foreach (TransferenciaSemOnus t in Le().Where(t => t.EmpresaDestino == Empresa.Empresa && t.IdFuncionarioDestino == idFuncionario))
				vinculos.Add(WK.Radar.Objetos.Funcionario.GetCodigoeSocial(t.IdFuncionarioOrigem));
			return vinculos.ToArray();
		}

		public TransferenciaSemOnusBiz(AbreEmpresaResult empresa)
		{
			Empresa = empresa;
		}

		public AbreEmpresaResult Empresa { get; set; }

		/// <summary>Funcionários desta empresa que vieram de outra por transferência sem ônus.</summary>
		public uint[] BuscaFuncionariosFilialDestino()
		{
			return Le().Where(t => t.EmpresaDestino == Empresa.Empresa).Select(t => t.IdFuncionarioDestino).Distinct().ToArray();
		}

		/// <summary>Verdadeiro quando a demissão do funcionário nesta empresa foi a sua transferência para outra.</summary>
		public static bool DemissaoPorTransferencia(AbreEmpresaResult empresa, Funcionario funcionario)
		{
			return funcionario != null && Le().Any(t => t.EmpresaOrigem == empresa.Empresa && t.IdFuncionarioOrigem == funcionario.Id);
		}

		/// <summary>As propriedades da folha da empresa; null se ela não gravou.</summary>
		public PropriedadesFolha LePropriedadesFolha()
		{
			return new CalculoBiz(Empresa).LePropriedadesFolha();
		}

		private static List<TransferenciaSemOnus> Le()
		{
			string arquivo = Path.Combine(RadarDados.Diretorio, "transferenciassemonus.xml");
			if (!File.Exists(arquivo))
				return new List<TransferenciaSemOnus>();
			XmlSerializer serializer = new XmlSerializer(typeof(List<TransferenciaSemOnus>));
			using (StreamReader reader = new StreamReader(arquivo))
				return (List<TransferenciaSemOnus>)serializer.Deserialize(reader);
		}
	}
}
