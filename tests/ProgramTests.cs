/*
 * Seeds Cadastro.db with one active and one inactive country, then runs the program's entry point
 * with console output captured and checks the text: the filtered listing shows only the active
 * row, the unfiltered one shows both.
 */
using System;
using System.IO;
using EFCore_GlobalQueryFilter.Models;
using Xunit;

namespace EFCore_GlobalQueryFilter.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void ListsActiveCountriesThenAll()
        {
            // A fresh file lets EnsureCreated build the schema anew, so fixed Ids 1 and 2 cannot
            // clash with earlier rows.
            File.Delete("Cadastro.db");
            using (PaisDbContext db = new PaisDbContext())
            {
                db.Database.EnsureCreated();
                db.Paises.Add(new Pais { Id = 1, Nome = "Brasil", IsAtivo = true });
                db.Paises.Add(new Pais { Id = 2, Nome = "Argentina", IsAtivo = false });
                db.SaveChanges();
            }

            StringWriter output = new StringWriter();
            Console.SetOut(output);
            // One empty line answers any console read the program makes.
            Console.SetIn(new StringReader(Environment.NewLine));
            typeof(PaisDbContext).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });

            string[] expected =
            {
                "---------------Usando Global Query Filters---------------",
                "1\tBrasil",
                "---------------Desabilitando Global Query Filters---------------",
                "1\tBrasil",
                "2\tArgentina",
                ""
            };
            Assert.Equal(string.Join(Environment.NewLine, expected), output.ToString());
        }
    }
}
