/*
 * xUnit tests check that Json.NET serializes ActionResult, ActionFileResult and UserInfo with the
 * expected JSON shape.
 */
using Newtonsoft.Json;
using LanlaLio;
using Xunit;

public class Tests {
    [Fact]
    public void ActionResultKeepsItsData() {
        var json = "{\"success\":true,\"title\":\"t\",\"message\":\"m\",\"data\":{\"id\":7},\"metaData\":[1]}";
        // The exact string match means serialization must keep the property names and order, and
        // must keep the nested data object and metaData array unchanged.
        Assert.Equal(json, JsonConvert.SerializeObject(JsonConvert.DeserializeObject<ActionResult>(json)));
    }

    [Fact]
    public void ActionFileResultCarriesBytesAsBase64() {
        var json = JsonConvert.SerializeObject(new ActionFileResult { success = true, file = new byte[] { 0, 255 }, contentType = "text/csv" });
        // Json.NET writes byte arrays as base64, so the bytes 0 and 255 become "AP8=".
        Assert.Contains("\"file\":\"AP8=\",\"contentType\":\"text/csv\"", json);
        Assert.Equal(new byte[] { 0, 255 }, JsonConvert.DeserializeObject<ActionFileResult>(json).file);
    }

    [Fact]
    public void UserInfoReadsFromServerJson() {
        var user = JsonConvert.DeserializeObject<UserInfo>("{\"login\":true,\"operatorid\":\"op1\"}");
        Assert.True(user.login);
        Assert.Equal("op1", user.operatorid);
    }
}
