/*
 * Three strings under the keys Name, Yes and No, bound by property name.
 */
namespace RenriDor
{
    public class Assignment
    {
        public string Name { get; set; }
        public string Yes { get; set; }
        public string No { get; set; }
    }
}
