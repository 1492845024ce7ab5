/*
 * Checks static helpers with fixed inputs: an AES round trip, a length limit that counts wide
 * characters as two, filters for surrogates and unlisted characters, MD5 output format,
 * conversions between dates and epoch milliseconds, and zero-padded file-name strings. No Lua or
 * player loop is involved.
 */
using System;
using System.Globalization;
using System.Security.Cryptography;
using Utils;
using Xunit;

public class UtilsTests
{
    [Fact]
    public void AesRoundTripsWithSixteenByteKeyAndWrongKeyThrows()
    {
        string secret = AESUtil.Encrypt("player-token-42", "0123456789abcdef");
        Assert.Equal("player-token-42", AESUtil.Decrypt(secret, "0123456789abcdef"));
        // ThrowsAny also accepts types derived from CryptographicException.
        Assert.ThrowsAny<CryptographicException>(() => AESUtil.Decrypt(secret, "fedcba9876543210"));
    }

    [Fact]
    public void LengthLimitCountsWideCharactersTwice()
    {
        string cut;
        int len;
        // Counting a, b and c as 1 and each Han character as 2 gives 7. The longest prefix within
        // 4 is "ab汉".
        Assert.True(StringUtils.IsExceedLengthLimit_Han2En1("ab汉字c", 4, out cut, out len));
        Assert.Equal("ab汉", cut);
        Assert.Equal(7, len);

        // Exactly at the limit counts as not exceeding, and no cut string is given.
        Assert.False(StringUtils.IsExceedLengthLimit_Han2En1("ab汉", 4, out cut, out len));
        Assert.Null(cut);
        Assert.Equal(4, len);
    }

    [Fact]
    public void SurrogateFilterAndCharacterWhitelist()
    {
        // The emoji is a surrogate pair in UTF-16, and both halves are dropped.
        Assert.Equal("ab", StringUtils.FilterString("a\U0001F600b"));
        Assert.Equal("", StringUtils.FilterString(null));

        Assert.Equal('a', StringUtils.FilterChar('a'));
        Assert.Equal('汉', StringUtils.FilterChar('汉'));
        Assert.Equal('\uFF0C', StringUtils.FilterChar('\uFF0C'));
        // Characters that are not allowed come back as '\0', including a lone high surrogate.
        Assert.Equal('\0', StringUtils.FilterChar('\n'));
        Assert.Equal('\0', StringUtils.FilterChar('\uD83D'));
    }

    [Fact]
    public void Md5HashesUtf16BytesAsUpperHex()
    {
        // The result is 32 uppercase hex digits, and it depends on which bytes of the string are
        // hashed.
        Assert.Equal("CE1473CF80C6B3FDA8E3DFC006ADC315", StringUtils.GetStringMD5Hash("abc"));
    }

    [Fact]
    public void TimeHelpersCountMillisecondsFromTheUnixEpoch()
    {
        // A fixed culture keeps the formatted output the same on every machine.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        Assert.Equal(86400000d, TimeUtils.DateTime2Ms(1970, 1, 2, 0, 0, 0));
        Assert.Equal(new DateTime(1970, 1, 2, 0, 0, 0, DateTimeKind.Utc), TimeUtils.Ms2DateTime(86400000d, true));
        // 3,661,000 ms is 1 h 1 min 1 s after one day (86,400,000 ms). The true argument gives
        // UTC, as in the previous assertion.
        Assert.Equal("1970-01-02 01:01:01", TimeUtils.Format("yyyy-MM-dd HH:mm:ss", 86400000L + 3661000L, true));
        double now = (DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
        // The result is compared with the current UTC milliseconds since the epoch, within five
        // seconds either way.
        Assert.InRange(TimeUtils.GetLocalTime(), now - 5000, now + 5000);
    }

    [Fact]
    public void SysUtilFileNameStringsAreZeroPadded()
    {
        // Single-digit month, day, minute and second all come out with a leading zero.
        var dt = new DateTime(2023, 3, 5, 15, 4, 9);
        Assert.Equal("2023-03-05", SysUtil.FormatDateAsFileNameString(dt));
        Assert.Equal("15-04-09", SysUtil.FormatTimeAsFileNameString(dt));
    }
}
