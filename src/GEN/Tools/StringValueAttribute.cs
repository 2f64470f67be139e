// Replacement for the EVVETIA.GEN.Tools library, which this project uses but does not hold:
// the text attribute put on enum members.
using System;

namespace EVVETIA.GEN.Tools
{
	/// <summary>
	/// A display text for an enum member.
	/// </summary>
	[AttributeUsage( AttributeTargets.Field )]
	public class StringValueAttribute : Attribute
	{
		public StringValueAttribute( string value )
		{
		}
	}
}
