// Stand-in do framework WK: estado da instância do Radar (módulo e empresa aberta).
using System;
using System.Linq;
using WK.Radar.Data;
using WK.Radar.Objetos;

namespace WK.Radar
{
	public static class RadarInstance
	{
		public static Modulo Modulo { get; set; }

		public static AbreEmpresaResult EmpresaAtual { get; private set; }

		public static bool TemEmpresaAberta
		{
			get { return EmpresaAtual != null; }
		}

		public static event EmpresaEventHandler AbriuEmpresa;
		public static event EmpresaEventHandler InicializouEmpresa;
		public static event EmpresaEventHandler FechouEmpresa;

		/// <summary>Abre a empresa do armazém pelo código, fechando a que estiver aberta.</summary>
		public static AbreEmpresaResult AbreEmpresa(string codigo)
		{
			DadosEmpresa dados = RadarDados.LeEmpresas().FirstOrDefault(x => x.Codigo == codigo);
			if (dados == null)
				throw new WKBizException("Empresa '" + codigo + "' não encontrada em " + RadarDados.Diretorio + ".");

			FechaEmpresa();
			AbreEmpresaResult empresa = new AbreEmpresaResult(dados.Codigo, 1, 1, false);
			empresa.Nome = dados.Nome;
			empresa.FiliaisAtivas = dados.Filiais ?? new ushort[0];
			empresa.Modulos = dados.Modulos ?? new Modulo[0];
			EmpresaAtual = empresa;

			EmpresaEventArgs e = new EmpresaEventArgs(empresa);
			AbriuEmpresa?.Invoke(null, e);
			InicializouEmpresa?.Invoke(null, e);
			return empresa;
		}

		/// <summary>Avisa de novo que a empresa aberta foi inicializada, para que as telas a releiam.</summary>
		public static void Reinicializa()
		{
			if (EmpresaAtual != null)
				InicializouEmpresa?.Invoke(null, new EmpresaEventArgs(EmpresaAtual));
		}

		/// <summary>Pede ao gerenciador de atualizações que baixe as do módulo; esta instalação não tem gerenciador.</summary>
		public static void GeAutoBaixar(uint idModulo)
		{
		}

		public static void GeAutoBaixar(AbreEmpresaResult[] empresas, uint idModulo)
		{
		}

		/// <summary>Personalização da empresa (personalizacao.xml na sua pasta); a padrão quando não há.</summary>
		public static RadarPersonalizacaoBaseInfo LePersonalizacaoEmpresaAtual(AbreEmpresaResult empresa)
		{
			return RadarDados.Le<RadarPersonalizacaoBaseInfo>(empresa.Empresa, "personalizacao").FirstOrDefault() ?? new RadarPersonalizacaoBaseInfo();
		}

		public static void FechaEmpresa()
		{
			AbreEmpresaResult empresa = EmpresaAtual;
			if (empresa == null)
				return;
			EmpresaAtual = null;
			FechouEmpresa?.Invoke(null, new EmpresaEventArgs(empresa));
		}
	}
}
