namespace BattleTech.Formulas
{
    /// <summary>
    /// Ties a formula register to a source of its value: fieldMapping says which value (for a
    /// GameFieldBindingPair, a FormulaContext.GameField) and registerIndex which register it fills.
    /// Formula.AddBindingPair sets registerIndex to the binding's position.
    /// </summary>
    public class BindingPair
    {
        public int fieldMapping;

        public int registerIndex;
    }
}
