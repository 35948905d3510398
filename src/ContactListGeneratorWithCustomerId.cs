/*
 * Subclass of ContactListGenerator whose constructor only calls the base constructor.
 */
namespace TELVATO.RandomContactListGenerator
{
	public class ContactListGeneratorWithCustomerId : ContactListGenerator
	{
		public ContactListGeneratorWithCustomerId() : base()
		{

		}
	}
}
