/*
 * Prints the Pais rows from one context twice: first with the model's IsAtivo filter, then without
 * it, so inactive rows appear only in the second list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EFCore_GlobalQueryFilter.Models;
using Microsoft.EntityFrameworkCore;

namespace EFCore_GlobalQueryFilter
{
    class Program
    {
        static void Main(string[] args)
        {
            using (PaisDbContext db = new PaisDbContext())
            {
                Console.WriteLine("---------------Usando Global Query Filters---------------");

                // The global filter applies here, so only active rows are loaded.
                List<Pais> listaPaises = db.Paises.ToList();
                foreach (Pais p in listaPaises)
                {
                    Console.WriteLine(string.Format("{0}\t{1}", p.Id, p.Nome));
                }

                Console.WriteLine("---------------Desabilitando Global Query Filters---------------");

                // IgnoreQueryFilters lifts the filter for this query alone.
                List<Pais> listaTodosPaises = db.Paises.IgnoreQueryFilters().ToList();
                foreach (Pais p in listaTodosPaises)
                {
                    Console.WriteLine(string.Format("{0}\t{1}", p.Id, p.Nome));
                }

                // Waits for Enter before the context is disposed.
                Console.ReadLine();
            }
        }
    }
}
