// Stand-in do framework WK: resultado da abertura de uma empresa (a empresa aberta e o usuário).
using System;

namespace WK.Radar
{
	[Serializable]
	public class AbreEmpresaResult
	{
		private WK.Radar.Objetos.PermissaoRH usuarioRH;

		/// <summary>Usuário que abriu a empresa.</summary>
		public Usuario Usuario
		{
			get { return new Usuario { Codigo = IdUsuario }; }
		}

		/// <summary>Permissões de RH do usuário (sem permissões cadastradas: todas).</summary>
		[System.Xml.Serialization.XmlIgnore]
		public WK.Radar.Objetos.PermissaoRH UsuarioRH
		{
			get { return usuarioRH ?? (usuarioRH = new WK.Radar.Objetos.PermissaoRH()); }
			set { usuarioRH = value; }
		}

		/// <summary>O usuário é supervisor de RH na permissão.</summary>
		public bool UsuarioRHSupervisor(WK.Radar.Objetos.TipoPermissaoRH permissao)
		{
			return UsuarioRH.Supervisor || UsuarioRH.TemPermissao(permissao);
		}

		public AbreEmpresaResult()
		{
		}

		public AbreEmpresaResult(string empresa, uint idUsuario, uint numeroSessao, bool usuarioRH)
		{
			Empresa = empresa;
			IdUsuario = idUsuario;
			NumeroSessao = numeroSessao;
		}

		/// <summary>Código da empresa no armazém (nome da sua pasta).</summary>
		public string Empresa { get; set; }

		public string Nome { get; set; }

		public uint IdUsuario { get; set; }

		public uint NumeroSessao { get; set; }

		public ushort[] FiliaisAtivas { get; set; } = new ushort[0];

		/// <summary>Módulos com que a empresa trabalha (do seu cadastro).</summary>
		public Modulo[] Modulos { get; set; } = new Modulo[0];

		public bool PossuiModulo(Modulo modulo)
		{
			return Array.IndexOf(Modulos, modulo) >= 0;
		}

		public override string ToString()
		{
			return Empresa + " - " + Nome;
		}
	}
}
