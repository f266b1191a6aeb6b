/*
 * Male, Female and Other strings; ClientCreations nests this object under the key "gender".
 */
using Newtonsoft.Json;

namespace RenriDor
{
    public class Gender
    {
        public string Male { get; set; }
        public string Female { get; set; }
        public string Other { get; set; }
    }
}
