// Part of the stand-in Visual Studio IDE: hands out a plain object as one of the IDE's COM
// interfaces (EnvDTE, shell interop), calling the object's member of the same name. Members the
// object lacks are not part of the stand-in and fail when called.
using System;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace StandIn.VisualStudio
{
	public class Automation : RealProxy, IRemotingTypeInfo
	{
		readonly object fTarget;
		readonly Type[] fInterfaces;

		Automation(object aTarget, Type[] aInterfaces) : base(typeof(MarshalByRefObject))
		{
			fTarget = aTarget;
			fInterfaces = aInterfaces;
		}

		/// <summary>aTarget seen as T, and as each of aMore.</summary>
		public static T As<T>(object aTarget, params Type[] aMore)
		{
			Type[] lInterfaces = new Type[aMore.Length + 1];
			lInterfaces[0] = typeof(T);
			aMore.CopyTo(lInterfaces, 1);
			return (T)new Automation(aTarget, lInterfaces).GetTransparentProxy();
		}

		public string TypeName
		{
			get { return fInterfaces[0].FullName; }
			set { }
		}

		public bool CanCastTo(Type aType, object aObject)
		{
			foreach (Type lInterface in fInterfaces)
				if (aType.IsAssignableFrom(lInterface))
					return true;
			return false;
		}

		public override IMessage Invoke(IMessage aMessage)
		{
			IMethodCallMessage lCall = (IMethodCallMessage)aMessage;
			object[] lArgs = lCall.Args;
			MethodInfo lMethod = null;
			foreach (MethodInfo lCandidate in fTarget.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance))
				if (lCandidate.Name == lCall.MethodName && lCandidate.GetParameters().Length == lArgs.Length)
					lMethod = lCandidate;
			if (lMethod == null)
				return new ReturnMessage(new NotSupportedException("The stand-in IDE has no " + lCall.MethodBase.DeclaringType.Name + "." + lCall.MethodName), lCall);
			try
			{
				object lResult = lMethod.Invoke(fTarget, lArgs);
				return new ReturnMessage(lResult, lArgs, lArgs.Length, lCall.LogicalCallContext, lCall);
			}
			catch (TargetInvocationException e)
			{
				return new ReturnMessage(e.InnerException, lCall);
			}
		}
	}
}
