using System;
using PridaVik.Lib;

// Example: picks the {form.table}.[field] references out of a formula.
class Program
{
    static void Main(string[] args)
    {
        var formula = new Sformula();
        formula.Formula = args.Length > 0 ? args[0] : "{Order.Main}.[Price] * {Order.Main}.[Qty]";
        foreach (string element in formula.FormulaElements)
            Console.WriteLine(element);
    }
}
