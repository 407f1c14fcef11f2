// Stand-in do framework WK: foto de um funcionário guardada no armazém (PNG em base 64).
using System;

namespace WK.Radar.Objetos
{
	[Serializable]
	public class FotoFuncionario
	{
		public uint IdFuncionario { get; set; }
		public TipoCadastroEmpregado Cadastro { get; set; }
		public string Imagem { get; set; }
	}
}
