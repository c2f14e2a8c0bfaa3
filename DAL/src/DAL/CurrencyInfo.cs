namespace DAL
{
    /// <summary>The names ToWord writes after an amount: the currency (cur_name) and its part (cur_part).</summary>
    public class CurrencyInfo
    {
        public string name;
        public string part_name;

        public CurrencyInfo(string name, string part_name)
        {
            this.name = name;
            this.part_name = part_name;
        }
    }
}
