// Stand-in for the data-access library's expression classes: a where clause built from field,
// constant and binary expressions, carried as XML (ToXmlNode) to ServiceSchema.GetDataReader,
// which turns it back into SQL with the constants as parameters.
using System;
using System.Collections.Generic;
using System.Xml;

namespace BranoMex.DataAbstract.Expressions
{
  public enum BinaryOperator
  {
    And,
    Or,
    Equal,
    NotEqual,
    Less,
    LessOrEqual,
    Greater,
    GreaterOrEqual
  }

  public abstract class WhereExpression
  {
    public XmlNode ToXmlNode()
    {
      XmlDocument lDocument = new XmlDocument();
      XmlElement lRoot = lDocument.CreateElement("query");
      lDocument.AppendChild(lRoot);
      lRoot.AppendChild(WriteTo(lDocument));
      return lRoot;
    }

    protected internal abstract XmlElement WriteTo(XmlDocument aDocument);

    /// <summary>
    /// SQL text for a where clause given as XML; each constant becomes a parameter (@w0, @w1 ...).
    /// </summary>
    public static string ToSql(XmlNode aNode, List<KeyValuePair<string, object>> aParameters)
    {
      if (aNode.Name == "query")
        return ToSql(aNode.FirstChild, aParameters);
      switch (aNode.Name)
      {
        case "field":
          return aNode.InnerText;
        case "constant":
          string lName = "@w" + aParameters.Count.ToString();
          aParameters.Add(new KeyValuePair<string, object>(lName, aNode.InnerText));
          return lName;
        case "binaryoperation":
          BinaryOperator lOperator = (BinaryOperator)Enum.Parse(typeof(BinaryOperator), ((XmlElement)aNode).GetAttribute("operator"));
          return "(" + ToSql(aNode.ChildNodes[0], aParameters) + " " + SqlOperator(lOperator) + " " + ToSql(aNode.ChildNodes[1], aParameters) + ")";
      }
      throw new Exception(String.Format("Unknown expression '{0}'", aNode.Name));
    }

    private static string SqlOperator(BinaryOperator aOperator)
    {
      switch (aOperator)
      {
        case BinaryOperator.And: return "AND";
        case BinaryOperator.Or: return "OR";
        case BinaryOperator.Equal: return "=";
        case BinaryOperator.NotEqual: return "<>";
        case BinaryOperator.Less: return "<";
        case BinaryOperator.LessOrEqual: return "<=";
        case BinaryOperator.Greater: return ">";
        default: return ">=";
      }
    }
  }

  public class FieldExpression : WhereExpression
  {
    private readonly string fFieldName;

    public FieldExpression(string aFieldName)
    {
      fFieldName = aFieldName;
    }

    protected internal override XmlElement WriteTo(XmlDocument aDocument)
    {
      XmlElement lElement = aDocument.CreateElement("field");
      lElement.InnerText = fFieldName;
      return lElement;
    }
  }

  public class ConstantExpression : WhereExpression
  {
    private readonly object fValue;

    public ConstantExpression(object aValue)
    {
      fValue = aValue;
    }

    protected internal override XmlElement WriteTo(XmlDocument aDocument)
    {
      XmlElement lElement = aDocument.CreateElement("constant");
      lElement.InnerText = Convert.ToString(fValue, System.Globalization.CultureInfo.InvariantCulture);
      return lElement;
    }
  }

  public class BinaryExpression : WhereExpression
  {
    private readonly WhereExpression fLeft;
    private readonly WhereExpression fRight;
    private readonly BinaryOperator fOperator;

    public BinaryExpression(WhereExpression aLeft, WhereExpression aRight, BinaryOperator aOperator)
    {
      fLeft = aLeft;
      fRight = aRight;
      fOperator = aOperator;
    }

    protected internal override XmlElement WriteTo(XmlDocument aDocument)
    {
      XmlElement lElement = aDocument.CreateElement("binaryoperation");
      lElement.SetAttribute("operator", fOperator.ToString());
      lElement.AppendChild(fLeft.WriteTo(aDocument));
      lElement.AppendChild(fRight.WriteTo(aDocument));
      return lElement;
    }
  }
}
