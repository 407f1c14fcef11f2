// Stand-in do framework WK: regras de negócio da tabela de municípios (municipios.xml da empresa).
using System.Linq;
using WK.Radar.Data;
using WK.Radar.Objetos;

namespace WK.Radar.Biz
{
	public class MunicipioBiz
	{
		public MunicipioBiz() : this(RadarInstance.EmpresaAtual)
		{
		}

		public MunicipioBiz(AbreEmpresaResult empresa)
		{
			Empresa = empresa;
		}

		public AbreEmpresaResult Empresa { get; set; }

		/// <summary>O município do id; null se não há.</summary>
		public Municipio Le(uint id)
		{
			return RadarDados.Le<Municipio>(Empresa.Empresa, "municipios").FirstOrDefault(m => m.Id == id);
		}

		public void Dispose()
		{
		}
	}
}
