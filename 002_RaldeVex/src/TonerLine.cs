/*
 * Holds three string codes and a float weight as settable properties, with no logic.
 */
namespace RaldeVex
{
    public class TonerLine
    {
        public string greenSystem { get; set; }
        public string greenToner { get; set; }
        public string actualToner { get; set; }
        
        public float weight { get; set; }
    }


}
