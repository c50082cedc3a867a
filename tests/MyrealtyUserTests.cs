/*
 * Deserialises a sample response and checks that the user's fields come from the nested data
 * object.
 */
using System.Text.Json;
using Xunit;

namespace Obsalin
{
	public class MyrealtyUserTests
	{
		[Fact]
		public void UserResponseKeepsTheUserUnderData()
		{
			// Keys are snake_case and must match the property names exactly, because default
			// serializer options are used.
			string json = "{\"data\":{\"id\":42,\"name\":\"Budi\",\"phone\":\"08123\",\"has_phone\":true,\"is_business\":true,"
				+ "\"verification_status\":\"verified\",\"images\":[{},{}],\"showroom_address\":{}}}";
			MyrealtyUserData data = JsonSerializer.Deserialize<MyrealtyUser>(json).data;
			Assert.Equal(42, data.id);
			Assert.Equal("Budi", data.name);
			Assert.Equal("08123", data.phone);
			Assert.True(data.has_phone);
			Assert.True(data.is_business);
			Assert.Equal("verified", data.verification_status);
			Assert.Equal(2, data.images.Length);
			Assert.NotNull(data.showroom_address);
		}
	}
}
