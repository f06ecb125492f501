/*
 * Checks that a file in a new temporary directory is sized and read back byte for byte, and that a
 * missing name gives size zero and a false read.
 */
using System;
using System.IO;
using norlebex.vise;
using Xunit;

public class ViseReadTests
{
    [Fact]
    public void FindsAndReadsEntry()
    {
        String svp = Directory.CreateTempSubdirectory().FullName;
        Byte[] data = { 1, 0, 255, 7 };
        File.WriteAllBytes(Path.Combine(svp, "a"), data);
        Byte[] pb = new Byte[ViseRead64.pi_vf(svp, "a")];
        Assert.True(ViseRead64.pi_vr(svp, "a", pb));
        Assert.Equal(data, pb);
        Assert.Equal(0u, ViseRead64.pi_vf(svp, "b"));
        Assert.False(ViseRead64.pi_vr(svp, "b", pb));
    }
}
