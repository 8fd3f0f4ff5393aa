// A plain stand-in for the Unity engine: no drawing and no physics, only the members the scripts call
// and the few that example/Play.cs needs to play the engine's part.
namespace UnityEngine{
public struct Vector2{
    public float x,y;
    public Vector2(float x,float y){this.x=x;this.y=y;}
    public static Vector2 zero=>new(0,0);
    public static Vector2 one=>new(1,1);
    public static Vector2 down=>new(0,-1);
    public static Vector2 left=>new(-1,0);
    public static Vector2 right=>new(1,0);
    public Vector2 normalized{get{var m=MathF.Sqrt(x*x+y*y);return m==0?zero:new(x/m,y/m);}}
    public static Vector2 operator+(Vector2 a,Vector2 b)=>new(a.x+b.x,a.y+b.y);
    public static Vector2 operator*(Vector2 a,float d)=>new(a.x*d,a.y*d);
    public override string ToString()=>$"({x:0.##},{y:0.##})";
}
public struct Vector3{
    public float x,y,z;
    public Vector3(float x,float y,float z){this.x=x;this.y=y;this.z=z;}
    public static Vector3 up=>new(0,1,0);
    public static Vector3 operator+(Vector3 a,Vector3 b)=>new(a.x+b.x,a.y+b.y,a.z+b.z);
    public static Vector3 operator*(Vector3 a,float d)=>new(a.x*d,a.y*d,a.z*d);
}
public struct Quaternion{public static Quaternion identity;}
public enum KeyCode{Space}
public static class Input{
    //The keys held this frame and the frame before, set by the engine each frame
    public static HashSet<string> keys=new(),last=new();
    public static bool GetKey(string name)=>keys.Contains(name);
    public static bool GetKeyDown(string name)=>keys.Contains(name)&&!last.Contains(name);
    public static bool GetKeyUp(string name)=>last.Contains(name)&&!keys.Contains(name);
    public static bool GetKeyDown(KeyCode key)=>GetKeyDown(key.ToString().ToLower());
}
public static class Time{public static float timeScale=1;}
public static class Application{
    public static bool quit;
    public static void Quit(){quit=true;}
}
public class Object{
    /// <summary>
    /// Copies only the tag, unlike Unity, which clones the whole object with its components.
    /// </summary>
    public static GameObject Instantiate(GameObject original,Vector3 position,Quaternion rotation)=>new(original.tag){transform={position=position}};
    /// <summary>
    /// Removes the object at once, unlike Unity, which destroys it after the current frame's
    /// Update.
    /// </summary>
    public static void Destroy(GameObject obj){GameObject.scene.Remove(obj);}
}
public class GameObject:Object{
    //The loaded scene's objects
    public static List<GameObject> scene=new();
    public string tag;
    public List<Component> components=new();
    public Transform transform;
    public bool activeSelf=true;
    /// <summary>
    /// The argument sets the tag in this stub, unlike Unity, where it sets the object's name.
    /// </summary>
    public GameObject(string tag=""){this.tag=tag;scene.Add(this);transform=AddComponent<Transform>();}
    public bool CompareTag(string tag)=>this.tag==tag;
    public T AddComponent<T>() where T:Component,new(){var c=new T{gameObject=this};components.Add(c);return c;}
    public T GetComponent<T>()=>components.OfType<T>().FirstOrDefault();
    public void SetActive(bool value){activeSelf=value;}
}
public class Component:Object{
    public GameObject gameObject;
    public Transform transform=>gameObject.transform;
    public T GetComponent<T>()=>gameObject.GetComponent<T>();
}
public class MonoBehaviour:Component{}
public class Transform:Component{
    public Vector3 position;
    public List<Transform> children=new();
    public Transform GetChild(int index)=>children[index];
}
public class Rigidbody2D:Component{public Vector2 velocity;}
public class Collision2D{public GameObject gameObject;}
}
namespace UnityEngine.UI{public class Text:Component{public string text;}}
namespace UnityEngine.SceneManagement{
public static class SceneManager{
    //The scene to load at the end of the frame
    public static string next;
    public static void LoadScene(string name){next=name;}
}
}
