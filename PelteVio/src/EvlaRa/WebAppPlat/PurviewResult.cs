/*
 * Carries a read flag and a write flag; the verifiers in this namespace always set read to true
 * and compute only write.
 */
namespace EvlaRa.WebAppPlat
{
	public class PurviewResult
	{
		private bool _hasRead;
		private bool _hasWrite;

		public PurviewResult(bool v_read, bool v_write)
		{
			_hasRead = v_read;
			_hasWrite = v_write;
		}
		public bool HasRead
		{
			get { return _hasRead; }
			set { _hasRead = value; }
		}
		public bool HasWrite
		{
			get { return _hasWrite; }
			set { _hasWrite = value; }
		}
	}
}
