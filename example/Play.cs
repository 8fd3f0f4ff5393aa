// Does the engine's part: builds the scenes as their scene files would, then plays a frame for each line
// of standard input and prints it. A line holds the keys held (left, right, space, r), the tags the ball
// hits (brick, plate, botton) and the menu's buttons clicked (start, quit).
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

string loaded=null;
Rigidbody2D plateRb2D=null,ballRb2D=null;
BallController ball=null;
GameObject ui=null;
Text result=null;
//Unity calls these by name, private ones too
void Call(string name,params object[] args){
    foreach(var script in GameObject.scene.SelectMany(o=>o.components.OfType<MonoBehaviour>()).ToList())
        script.GetType().GetMethod(name,BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic)?.Invoke(script,args);
}
void Load(string name){
    loaded=name;
    SceneManager.next=null;
    GameObject.scene=new();
    if(name=="Menu")new GameObject().AddComponent<MenuController>();
    else{
        var plate=new GameObject("plate");
        plateRb2D=plate.AddComponent<Rigidbody2D>();
        plate.AddComponent<PlateController>();
        var b=new GameObject();
        ballRb2D=b.AddComponent<Rigidbody2D>();
        ball=b.AddComponent<BallController>();
        ball.plate=plate;
        new GameObject("botton");
        ui=new GameObject();
        result=new GameObject().AddComponent<Text>();
        ui.transform.children=new(){new GameObject().transform,result.transform};
        var manager=new GameObject().AddComponent<GameManager>();
        manager.ball=b;
        manager.ui=ui;
        //The brick prefab is an asset, not an object of the scene
        manager.brick=new GameObject("brick");
        GameObject.scene.Remove(manager.brick);
    }
    Call("Start");
}
Load("Menu");
for(string line;!Application.quit&&(line=Console.ReadLine())!=null;){
    var words=line.Split(' ',StringSplitOptions.RemoveEmptyEntries);
    Input.last=Input.keys;
    Input.keys=new(words);
    foreach(var word in words){
        if(word is "start" or "quit")Call(word+"Game");
        var hit=GameObject.scene.Find(o=>o.CompareTag(word));
        if(hit!=null)Call("OnCollisionEnter2D",new Collision2D{gameObject=hit});
    }
    Call("Update");
    if(SceneManager.next!=null)Load(SceneManager.next);
    Console.WriteLine(loaded=="Menu"?"Menu":$"bricks {ball.bricksNum} plate {plateRb2D.velocity} ball {ballRb2D.velocity} time {Time.timeScale}"+(ui.activeSelf?" "+result.text:""));
}
