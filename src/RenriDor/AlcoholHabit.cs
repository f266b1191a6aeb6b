/*
 * Wraps one string, bound by name to the JSON key "Alcohol".
 */
namespace RenriDor
{
    public class AlcoholHabit
    {
        public string Alcohol { get; set; }
    }
}
