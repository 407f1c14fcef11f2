// Stand-in do framework WK: período de pagamento do funcionário.
namespace WK.Radar.Objetos
{
	public enum TipoPeriodoPagamento
	{
		Mensal = 0,
		Quinzenal = 1,
		Semanal = 2,
		Diario = 3
	}
}
