namespace ELLEDEX.Toolkit.Tester
{
    /// <summary>
    /// One entry of CarService's catalogue, shown as brand and model.
    /// </summary>
    public class Car
    {
        public string Brand { get; set; }

        public string Model { get; set; }
    }
}
