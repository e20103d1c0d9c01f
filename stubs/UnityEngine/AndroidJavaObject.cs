// Stand-in for UnityEngine.AndroidJavaObject (Unity 4): the bridge to a Java class on the phone.
// There is no phone here: each call is written to standard output; Dispose has nothing to release.
namespace UnityEngine
{
    public class AndroidJavaObject : System.IDisposable
    {
        readonly string m_ClassName;

        public AndroidJavaObject(string className, params object[] args)
        {
            m_ClassName = className;
        }

        public void Call(string methodName, params object[] args)
        {
            System.Console.WriteLine("AndroidJavaObject " + m_ClassName + "." + methodName + "(" + string.Join(", ", args) + ")");
        }

        public void Dispose()
        {
        }
    }
}
