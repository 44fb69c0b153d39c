using TelneLio;
using Xunit;

namespace TelneLio.Tests
{
	public class CRegisterTests
	{
		// Wrong keys only: too short a login, too long a login, a password of 31 characters, a wrong pair.
		[Theory]
		[InlineData( "abcde", "00000000000000000000000000000000" )]
		[InlineData( "abcdefghijklmnopq", "00000000000000000000000000000000" )]
		[InlineData( "abcdef", "0000000000000000000000000000000" )]
		[InlineData( "abcdef", "0123456789ABCDEF0123456789ABCDEF" )]
		public void WrongKeyIsRefusedAndCountedAsATry( string login, string password )
		{
			CRegister register = new CRegister();
			register._register( login, password );
			Assert.False( register.GetRegister() );
			register._register( login, password );
			Assert.Equal( 2, register.EnableTry );
		}
	}
}
