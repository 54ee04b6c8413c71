/*
 * Holds a result list whose items each carry one plate_no string.
 */
using System.Collections.Generic;

namespace DrawMapPathXamarin
{
    // my models
    internal class RootObject
    {
        public List<ResultData> result { get; set; }
    }
    

    public class ResultData
    {
        public string plate_no { get; set; }
    }




}
