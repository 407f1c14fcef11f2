// Stand-in do framework WK: resultado de um filtro (a lista filtrada e os campos que filtraram).
using System;
using System.Collections.Generic;

namespace WK.Windows.Filtro.Objetos
{
	public class OnFiltrarEventArgs<T> : EventArgs
	{
		public OnFiltrarEventArgs(List<T> listaFiltrada, List<string> camposFiltrados)
		{
			ListaFiltrada = listaFiltrada;
			CamposFiltrados = camposFiltrados;
		}

		public List<T> ListaFiltrada { get; private set; }

		/// <summary>Descrições dos campos que tinham valor.</summary>
		public List<string> CamposFiltrados { get; private set; }
	}
}
