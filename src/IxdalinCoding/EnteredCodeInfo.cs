namespace IxdalinCoding
{
	/// <summary>
	/// Answer of SetCode. Callers read any value above Ok as a rejected code.
	/// </summary>
	public enum EnteredCodeInfo
	{
		Ok = 0,
		CodeOK = 0,
		CodeIntegrityFailed = 1,
		CalculatedEqualsCodeCheckSum = 1,
		UnTranliteratedChar = 2,
		NonHexNumberDetected = 2,
		BadCode = 3,
		CodeLengthTooShort = 3
	}
}
