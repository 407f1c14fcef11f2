// Stand-in do framework WK: o que o FormDataBinder faz com um controle (mostrar, gravar de volta, validar).
// Os nomes sinônimos que as telas usam têm o mesmo valor.
using System;

namespace WK.Windows.Forms
{
	[Flags]
	public enum DataBindActions
	{
		None = 0,
		IgnoreAll = 0,

		/// <summary>Mostra a propriedade do registro no controle.</summary>
		Exibir = 1,
		Show = 1,
		Ler = 1,
		Read = 1,
		Get = 1,
		OnLoad = 1,

		/// <summary>Mostrado e gravado de volta na inclusão / na alteração (controles do cadastro de empregados).</summary>
		Inserir = 2,
		Atualizar = 4,

		/// <summary>Grava o valor do controle de volta no registro (Recupera).</summary>
		Gravar = 8,
		Write = 8,
		Set = 8,
		SaveData = 8,

		Validate = 16,
		ValidateData = 16,

		OnCancelEdition = 32,

		GetSet = Ler | Gravar,

		/// <summary>Campos de dados do cadastro (endereço, contatos): mostrados e gravados de volta.</summary>
		BindLoad = Ler | Gravar,
		BindSave = Ler | Gravar,

		Default = Ler | Gravar | Validate,
		All = Ler | Gravar | Validate,
		Data = Ler | Gravar | Validate
	}
}
