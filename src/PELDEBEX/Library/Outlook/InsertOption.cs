/*
 * Names four choices, Both, Company, Contact and None, numbered zero to three.
 */
namespace PELDEBEX.Library.Outlook
{
	public enum InsertOption
	{
		Both,
		Company,
		Contact,
		None
	}
}
