namespace Aldedor.COM {
	/// <summary>
	/// Numbers must match the command ids MSHTML expects, so they cannot be renumbered.
	/// </summary>
	internal enum CommandId
	{
		/// <summary>
		/// Set/Get loading of all normal OLE controls
		/// </summary>
		IDM_NOACTIVATENORMALOLECONTROLS = 2332,

		/// <summary>
		/// Set/Get loading of all reuse and design time controls
		/// </summary>
		IDM_NOACTIVATEDESIGNTIMECONTROLS = 2333,

		/// <summary>
		/// Set/Get loading of all JAVA applets
		/// </summary>
		IDM_NOACTIVATEJAVAAPPLETS = 2334,

		/// <summary>
		/// Do not fix HREFs on paste or drag/drop
		/// </summary>
		IDM_NOFIXUPURLSONPASTE = 2335,
	}

	/// <summary>
	/// Values are passed as the execution option of an OLE command; 0 leaves the choice of
	/// prompting to the command.
	/// </summary>
	internal enum CommandOption
	{
		OLECMDEXECOPT_DODEFAULT		= 0,
		OLECMDEXECOPT_PROMPTUSER	= 1,
		OLECMDEXECOPT_DONTPROMPTUSER= 2,
		OLECMDEXECOPT_SHOWHELP		= 3
	}
}
