/*
 * Holds one office code, set in the constructor and read-only afterwards.
 */
namespace MyDMS.BusinessLayer
{
public class OfficeKeys
{

	private int _office_Code;

	public OfficeKeys(int office_Code)
	{
		_office_Code = office_Code;

	}

	public int Office_Code
	{
		get
		{
			return _office_Code;
		}
	}
}
}
