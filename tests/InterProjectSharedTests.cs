using InterProjectShared;
using Xunit;

public class InterProjectSharedTests
{
    [Fact]
    public void SecurityTool_EncryptedPassword_DecryptsBack()
    {
        string encrypted = SecurityTool.EncryptString("密码pass'1");

        Assert.NotEqual("密码pass'1", encrypted);
        Assert.Equal("密码pass'1", SecurityTool.DecryptString(encrypted));
        Assert.Equal("", SecurityTool.DecryptString(""));
    }
}
