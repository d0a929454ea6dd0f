/*
 * Opens a CliHal, generates a platform configuration with its first argument true only when some
 * command-line argument is exactly "--suppressed", prints its hex address and size, then prints
 * the queried info and closes.
 */
using System;
using Intel.SSR.Services.Cli;

var cliHal = new CliHal();
cliHal.Open();

var generated = cliHal.GeneratePlatformConfig(Array.IndexOf(args, "--suppressed") >= 0, 5000);
Console.WriteLine($"Generated: address 0x{generated.Address:X}, size {generated.Size}");

var info = cliHal.PlatformConfigInfo(5000);
Console.WriteLine($"Info: address 0x{info.Address:X}, size {info.Size}");

cliHal.Close();
