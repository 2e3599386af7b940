/*
 * Loads every student through the context and prints each name, then waits for input before
 * exiting.
 */
using System;
using System.Linq;

namespace ConsoleApplication1
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            using (ConsoleApplication.StudentDb db = new ConsoleApplication.StudentDb())
            {
                var result =
                    from s in db.students
                    select s;
                // ToList runs the query once and loads all rows while the context is still open.
                foreach (var item in result.ToList())
                {
                    Console.WriteLine("Name : {0}", item.Name );
                }
            }
            Console.ReadLine();
        }
    
    }
}
