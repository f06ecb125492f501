/*
 * Writes entry args[1] from args[0] to standard output, or returns exit code 1 if it cannot be
 * read.
 */
#:project src/norlebex.vise.csproj
using norlebex.vise;

// Chooses the reader that matches the process bitness.
Boolean x64 = Environment.Is64BitProcess;
Byte[] pb = new Byte[x64 ? ViseRead64.pi_vf(args[0], args[1]) : ViseRead32.pi_vf(args[0], args[1])];
if (!(x64 ? ViseRead64.pi_vr(args[0], args[1], pb) : ViseRead32.pi_vr(args[0], args[1], pb)))
{
    Console.Error.WriteLine("No entry " + args[1]);
    return 1;
}
Console.OpenStandardOutput().Write(pb, 0, pb.Length);
return 0;
