// Rates one wheel: the 16-field input string is the first argument; prints the code and the reply.
using System;
using PriroTor;

string output = null;
int code = ExportInterface.CalcRotor(args[0], ref output);
Console.WriteLine(code);
Console.WriteLine(output);
