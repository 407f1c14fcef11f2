// Stand-in do framework WK: máscaras padrão de documentos da caixa de máscara.
namespace WK.Radar.Windows
{
	public enum TipoMascaraPadrao
	{
		CNPJ,
		CPF
	}
}
