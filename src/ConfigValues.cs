/// <summary>
/// Holds three independent string settings with plain get and set access, and no validation or
/// defaults.
/// </summary>
internal class ConfigValues
{
	private string primary;
	private string secondary;
	private string tertiary;
	public string Primary
	{
		get
		{
			return primary;
		}
		set
		{
			primary = value;
		}
	}
	public string Secondary
	{
		get
		{
			return secondary;
		}
		set
		{
			secondary = value;
		}
	}
	public string Tertiary
	{
		get
		{
			return tertiary;
		}
		set
		{
			tertiary = value;
		}
	}
}
