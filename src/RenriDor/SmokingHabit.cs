/*
 * Single string under the key "Smoking", nested from "CK013".
 */
namespace RenriDor
{
    public class SmokingHabit
    {
        public string Smoking { get; set; }
    }
}
