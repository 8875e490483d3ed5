/*
 * Status codes returned by the contact service calls, where only RC_OK counts as success.
 */
namespace EICOMContactLib
{
	public enum E_RESULT_CODES
	{
		RC_OK = 0,
		RC_ERROR,
		RC_EOF
	}
}
