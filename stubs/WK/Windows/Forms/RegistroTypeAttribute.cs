// Stand-in do framework WK: tipo do registro que um editor de registros cria na inclusão.
using System;

namespace WK.Windows.Forms
{
	[AttributeUsage(AttributeTargets.Class, Inherited = true)]
	public class RegistroTypeAttribute : Attribute
	{
		public RegistroTypeAttribute(Type registroType)
		{
			RegistroType = registroType;
		}

		public Type RegistroType { get; private set; }
	}
}
