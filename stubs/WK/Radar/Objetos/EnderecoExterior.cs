// Stand-in do framework WK: endereço do funcionário residente no exterior.
namespace WK.Radar.Objetos
{
	public class EnderecoExterior
	{
		public string Endereco { get; set; }
		public string Numero { get; set; }
		public string Complemento { get; set; }
		public string Bairro { get; set; }
		public string Municipio { get; set; }
		public string CEP { get; set; }
		public uint IdPais { get; set; }
	}
}
