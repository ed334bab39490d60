/*
 * Holds the outcome of a permission check for one control, whether it is visible and whether it is
 * read-only; the constructor sets both and the setters can change them later.
 */
namespace EvlaRa.WebAppPlat
{
    public class CPurviewResult
    {
        private bool _visible;
        private bool _readonly;

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; }
        }

        public bool ReadOnly
        {
            get { return _readonly; }
            set { _readonly = value; }
        }

        public CPurviewResult(bool v_visible,bool v_readonly)
        {
            _visible = v_visible;
            _readonly = v_readonly;
        }
    }
}
