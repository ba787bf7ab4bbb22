/*
 * Runs the program's entry point with the console redirected, feeding three coefficient lines and
 * checking the text printed after the last prompt.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using Xunit;

namespace kvadr_rovnice.Tests
{
    public class ProgramTests
    {
        // Spustí Main programu tak, jak ho spouští systém, a porovná vše, co vypíše po poslední výzvě.
        [Theory]
        [InlineData("1\n-3\n2\n", "Rovnice má dva kořeny: x1=2.00,x2=1.00")]
        [InlineData("1\n2\n1\n", "Rovnice má jeden dvojnásobný kořen x=-1.00")]
        [InlineData("1\n2\n5\n", "Kořeny této rovnice jsou komplexní čísla: x1=-1.00+j(2.00), x2=-1.00-j(2.00)")]
        [InlineData("0\n2\n1\n", "Parametr 'a' se nesmí rovnat nule, není to kvadratická rovnice!")]
        public void PrintsRoots(string input, string answer)
        {
            // Invariant culture keeps decimal points as dots, so results like "2.00" match.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            var output = new StringWriter();
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);

            // The target is null because the entry point is static, and the single argument is an
            // empty args array.
            Assembly.Load("kvadr_rovnice").EntryPoint.Invoke(null, new object[] { new string[0] });

            string printed = output.ToString();
            const string prompt = "Zadej c:";
            // Everything after the last "Zadej c:" is compared, so only the result line plus one
            // newline must remain.
            Assert.Equal(answer + Environment.NewLine, printed.Substring(printed.LastIndexOf(prompt) + prompt.Length));
        }
    }
}
