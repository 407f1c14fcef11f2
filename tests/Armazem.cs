// Apoio dos testes: o armazém de exemplo copiado para uma pasta temporária, os campos das telas, o alcance dos controles e as janelas modais.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace Radar.Tests
{
	internal static class Armazem
	{
		public static string PastaTestes([CallerFilePath] string arquivo = "")
		{
			return Path.GetDirectoryName(arquivo);
		}

		public static void Copia(string origem, string destino)
		{
			Directory.CreateDirectory(destino);
			foreach (string arquivo in Directory.GetFiles(origem))
				File.Copy(arquivo, Path.Combine(destino, Path.GetFileName(arquivo)));
			foreach (string sub in Directory.GetDirectories(origem))
				Copia(sub, Path.Combine(destino, Path.GetFileName(sub)));
		}

		public static T Campo<T>(object alvo, string nome)
		{
			for (Type tipo = alvo.GetType(); tipo != null; tipo = tipo.BaseType)
			{
				FieldInfo campo = tipo.GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				if (campo != null)
					return (T)campo.GetValue(alvo);
			}
			throw new MissingFieldException(alvo.GetType().Name, nome);
		}

		/// <summary>Como o usuário: a pasta da caixa à frente, o foco nela, o valor, e o foco sai (Tab), o que a valida.</summary>
		public static void Digita(Control caixa, Action poeValor)
		{
			FormValidator.MostraCampo(caixa);
			caixa.Focus();
			poeValor();
			caixa.FindForm().SelectNextControl(caixa, true, true, true, true);
			Application.DoEvents();
		}

		/// <summary>O usuário alcança o controle: cada um cabe no pai, na área que ele mostra ou, se rola, na que deixa rolar.</summary>
		public static bool AoAlcance(Control controle)
		{
			for (; controle.Parent != null; controle = controle.Parent)
			{
				ScrollableControl painel = controle.Parent as ScrollableControl;
				Rectangle area = painel != null && painel.AutoScroll ? painel.DisplayRectangle : controle.Parent.ClientRectangle;
				if (!area.Contains(controle.Bounds))
					return false;
			}
			return true;
		}

		/// <summary>
		/// Faz o que abre a janela modal T; ela recebe a ação quando aparece e é fechada (se a ação não a fechou).
		/// Cada outra janela modal T que apareça depois recebe a mesma ação. Devolve a primeira.
		/// </summary>
		public static T Atende<T>(Form principal, Action abre, Action<T> acao) where T : Form
		{
			T janela = null;
			List<T> atendidas = new List<T>();
			EventHandler atende = delegate
			{
				T aberta = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f != principal && !atendidas.Contains(f) && (janela == null || f.Modal));
				if (aberta == null)
					return;
				atendidas.Add(aberta);
				janela = janela ?? aberta;
				try
				{
					acao(aberta);
				}
				finally
				{
					if (aberta.Visible)
						aberta.Close();
				}
			};
			Application.Idle += atende;
			try
			{
				abre();
				Application.DoEvents();
			}
			finally
			{
				Application.Idle -= atende;
			}
			return janela;
		}
	}
}
