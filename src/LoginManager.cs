using UnityEngine;

/// <summary>
/// Has no state or behaviour; only the empty constructor exists.
/// </summary>
public class LoginManager
{
	public LoginManager ()
	{
	}
}
