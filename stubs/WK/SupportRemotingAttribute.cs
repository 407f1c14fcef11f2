// Stand-in do framework WK: marca um serviço de dados que o servidor de aplicação pode hospedar
// (aqui os serviços rodam no próprio processo).
using System;

namespace WK
{
	[AttributeUsage(AttributeTargets.Class, Inherited = true)]
	public sealed class SupportRemotingAttribute : Attribute
	{
	}
}
