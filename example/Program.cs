/*
 * Opens the contact database named by the first argument, prints each contact's name, then the
 * contact at the index given in the second argument, and closes the database. Check prints the
 * service's last error when a call fails.
 */
using System;
using EICOMContactLib;

IContactSrv2 srv = new ContactSrv();
srv.SetNLogName("example");
srv.RegisterProgressCallback(new Action<int>(n => Console.WriteLine("Read " + n)));
if (Check(srv.OpenSourceDatabase(args[0], "")))
{
	// The loop stops at the first code other than RC_OK, so RC_EOF and RC_ERROR both end it
	// without going through Check.
	for (var rc = srv.GetContactFirst(out var c); rc == E_RESULT_CODES.RC_OK; rc = srv.GetContactNext(out c))
	{
		Console.WriteLine(c.Name);
	}
	if (Check(srv.GetContactAt(int.Parse(args[1]), out var at)))
	{
		Console.WriteLine($"At {args[1]}: {at.Name}");
	}
	srv.CloseSourceDatabase();
}

bool Check(E_RESULT_CODES rc)
{
	if (rc == E_RESULT_CODES.RC_OK)
	{
		return true;
	}
	srv.GetLastError(out var error);
	Console.WriteLine(error);
	return false;
}
