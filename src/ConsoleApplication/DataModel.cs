/*
 * Entity Framework model with a Student entity and a context that exposes stored students as a
 * queryable set.
 */
using System.Data.Entity;

namespace ConsoleApplication
{
    public class Student
    {
        /// <summary>
        /// Entity Framework treats this as the primary key by its naming convention.
        /// </summary>
        public int StudentId { get; set; }
        public string Name { get; set; }
    }
}

namespace ConsoleApplication
{
    public class StudentDb : DbContext
    {
        public StudentDb()
        {
        }

        public DbSet<Student> students { get; set; }
    }
}
