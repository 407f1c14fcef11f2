// Stand-in do framework WK: deficiências do trabalhador (e se preenche a cota de deficientes).
namespace WK.Radar.Objetos
{
	public enum TipoDeficienteFisico
	{
		Fisica,
		Auditiva,
		Visual,
		Mental,
		Intelectual,
		Reabilitado,
		PreencheCota
	}
}
