/*
 * Pins GetEV to a fixed Base64 result, checks GetIV reverses it, and expects an empty string when
 * either method throws.
 */
using ST;
using Xunit;

public class CSTTests {
    [Fact]
    public void EncryptsTextToBase64() {
        Assert.Equal("AbXk0uehhfQ=", CST.GetEV("hello"));
    }

    [Fact]
    public void DecryptsBase64BackToText() {
        Assert.Equal("hello", CST.GetIV("AbXk0uehhfQ="));
        string text = "你好, 世界: several DES blocks";
        Assert.Equal(text, CST.GetIV(CST.GetEV(text)));
    }

    [Fact]
    public void AnswersEmptyWhenAnythingThrows() {
        Assert.Equal("", CST.GetIV("not base64!"));
        // This is valid Base64, so a failure after decoding also yields an empty string.
        Assert.Equal("", CST.GetIV("AAAA"));
        Assert.Equal("", CST.GetEV(null));
    }
}
