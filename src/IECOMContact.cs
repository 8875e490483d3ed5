/*
 * COM interface, matched by GUID through type equivalence, that exposes a contact's read-only
 * Name.
 */
using System.Runtime.InteropServices;

namespace EICOMContactLib
{
	[ComImport]
	[Guid("86A05B5B-EEEB-4B52-8D87-C20B1AEF3BFB")]
	[TypeIdentifier]
	public interface IECOMContact
	{
		string Name
		{
			get;
		}
	}
}
