/*
 * Prints each command-line argument, its GetEV result and that result passed back through GetIV.
 */
#:project ../src/ST.csproj
using ST;

foreach (string text in args) {
    string encrypted = CST.GetEV(text);
    System.Console.WriteLine($"{text} -> {encrypted} -> {CST.GetIV(encrypted)}");
}
