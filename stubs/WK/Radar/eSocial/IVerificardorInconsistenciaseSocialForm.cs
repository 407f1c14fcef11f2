// Stand-in do framework WK: janela que oferece verificações das inconsistências dos registros do eSocial (a janela
// dos eventos do eSocial as oferece para o trabalhador mostrado).
using System;
using System.Collections.Generic;
using WK.Radar.Objetos;

namespace WK.Radar.eSocial
{
	public interface IVerificardorInconsistenciaseSocialForm
	{
		/// <summary>As verificações que a janela faz, por tipo de registro.</summary>
		Dictionary<TipoRegistroeSocial, EventHandler> GetRegistrosValidacao();
	}
}
