/*
 * Declares a member-less COM interface matched by its GUID through type equivalence.
 */
using System.Runtime.InteropServices;

namespace EICOMContactLib
{
	[ComImport]
	[Guid("3D6B66AF-C8E3-41B6-9D90-64AEDF8E1828")]
	[TypeIdentifier]
	public interface IContactSrv
	{
	}
}
