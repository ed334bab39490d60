/*
 * Holds a formula with the form, table and field it targets, plus SQL strings and a child list.
 * Assigning Formula also pulls its references out into FormulaElements.
 */
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Collections;
namespace PridaVik.Lib
{
  public class Sformula
  {

    public string TargetFormName
    {
      get { return _target_formname; }
      set { _target_formname = value; }
    }

    public string TargetTableName
    {
      get { return _target_tablename; }
      set { _target_tablename = value; }
    }

    public string TargetField
    {
      get { return _target_field; }
      set { _target_field = value; }
    }

    public string Formula
    {
      get { return _formula; }
      set {
        _formula = value;
        // Each reference has the form {x.y}.[z]. For "{f.t}.[a] + {f.t}.[b] + {f.t}.[a]", the
        // array gets three entries in the order they appear, duplicates kept, and the previous
        // array is replaced.
        Regex r = new Regex(@"\{\w{1,}\.\w{1,}\}\.\[\w{1,}\]",RegexOptions.IgnoreCase);
        MatchCollection ms = r.Matches(value);
        this._elements = new string[ms.Count];
        for(int i =0;i<ms.Count;i++)
        {
          this._elements[i] = ms[i].Value;
        }
      } 
    }

    public string[] FormulaElements
    {
      get { return _elements; }
    }

    public string[] Sqls
    {
      get { return _sqls; }
      set { _sqls = value; }
    }

    public ArrayList Childs
    {
      get { return _childs; }
    }




    private string _target_formname = "";
    private string _target_tablename = "";
    private string _target_field = "";
    private string _formula = "";
    /// <summary>
    /// It starts empty, so FormulaElements is not null before Formula is first set.
    /// </summary>
    private string[] _elements = new string[0];
    private string[] _sqls = new string[0];
    private ArrayList _childs = new ArrayList();


  }

}
