// A plain stand-in for Unity's Android bridge: Unity and the Java side are not here. The ad object
// records each call made on it, and a proxy's Invoke plays a call arriving from Java.
using System.Collections.Generic;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        public readonly string ClassName;
        public readonly List<(string Method, object[] Args)> Calls = new List<(string, object[])>();

        public AndroidJavaObject(string className)
        {
            ClassName = className;
        }

        public void Call(string methodName, params object[] args)
        {
            Calls.Add((methodName, args));
        }
    }

    public class AndroidJavaProxy
    {
        public readonly string JavaInterface;

        public AndroidJavaProxy(string javaInterface)
        {
            JavaInterface = javaInterface;
        }

        public object Invoke(string methodName, object[] args)
        {
            return GetType().GetMethod(methodName).Invoke(this, args);
        }
    }
}
