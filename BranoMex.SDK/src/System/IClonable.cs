namespace System
{
	#if ISLINQ
	public interface IClonable {
  object Clone();
}
	#endif
}
