// The start: plays the engine's part, building the scene and sending its messages to the scripts.
using System;
using System.Linq;
using UnityEngine;

public static class Scene
{
    /// <summary>
    /// args[0] must parse as an integer, and it is stored as SelectedCar before any script runs.
    /// </summary>
    public static void Main(string[] args)
    {
        PlayerPrefs.SetInt("SelectedCar", int.Parse(args[0]));
        // The scene list is static, so without this a second run in one process would find objects
        // left from the first.
        GameObject.ClearScene();
        string[] sounds = { "checkPointSoundEffect", "winerSoundEffect", "LoseAudioEffect" };
        foreach (string sound in sounds)
        {
            new GameObject(sound).AddComponent<AudioSource>();
        }
        GamePlayScript game = new GameObject("GamePlay").AddComponent<GamePlayScript>();
        game.GameCompletePanel = Hidden("GameCompletePanel");
        game.GameOverPanel = Hidden("GameOverPanel");
        new GameObject("V1");
        new GameObject("V2");
        Transform turntable = new GameObject("Turntable").AddComponent<VehicleRotationScript1>().transform;
        GameObject player = new("Player");
        player.AddComponent<WaypointScript>();
        Behaviour[] inputs = { player.AddComponent<EVP.VehicleStandardInput>(), player.AddComponent<controlHub>(), player.AddComponent<MotorBikeControl>() };
        VehicleManager manager = player.AddComponent<VehicleManager>();
        manager.CarControls = new("CarControls");
        manager.BikeControls = new("BikeControls");
        manager.CycleControls = new("CycleControls");
        // Range(1, 10) gives Vehicle1 to Vehicle10, all created inactive, so a car is shown only
        // if a script activates it.
        manager.Cars = Enumerable.Range(1, 10).Select(i => Hidden("Vehicle" + i)).ToArray();
        foreach (GameObject car in manager.Cars)
        {
            car.AddComponent<Rigidbody>();
            car.AddComponent<pointScript>();
        }
        // Messages go in Unity's order: Awake on the player, OnEnable on the selected car, then
        // Start. SelectedCar is read only after Awake has run.
        player.SendMessage("Awake");
        GameObject selected = VehicleManager.SelectedCar;
        selected.SendMessage("OnEnable");
        player.SendMessage("Start");
        // Each later argument is one event: V1 or V2 sends HideObj_V1 or HideObj_V2, a number sets
        // Time.deltaTime for one turntable Update, and any other word is a tag.
        foreach (string e in args.Skip(1))
        {
            if (e == "V1" || e == "V2")
            {
                player.SendMessage("HideObj_" + e);
            }
            else if (float.TryParse(e, out Time.deltaTime))
            {
                turntable.gameObject.SendMessage("Update");
            }
            else
            {
                // A failed TryParse has already set Time.deltaTime to 0 here. The word tags a new
                // active object, and that object's Collider goes to OnTriggerEnter.
                selected.SendMessage("OnTriggerEnter", new GameObject("Other") { tag = e }.AddComponent<Collider>());
            }
        }
        // Find skips inactive objects, so only the names that are active at the end are printed.
        string[] shown = { selected.name, "CarControls", "BikeControls", "CycleControls", "V1", "V2", "GameCompletePanel", "GameOverPanel" };
        Console.WriteLine($"shown: {string.Join(" ", shown.Where(n => GameObject.Find(n) != null))}"
            + $"; enabled: {string.Join(" ", inputs.Where(i => i.enabled).Select(i => i.GetType().Name))}"
            + $"; playing: {string.Join(" ", sounds.Skip(1).Where(n => GameObject.Find(n).GetComponent<AudioSource>().isPlaying))}"
            + $"; kinematic: {selected.GetComponent<Rigidbody>().isKinematic}; GameComplete: {GamePlayScript.GameComplete}"
            + $"; turntable: {turntable.eulerAngles.z}");
    }

    /// <summary>
    /// The object stays in the scene list, so scripts can hold it, but Find misses it until it is
    /// activated.
    /// </summary>
    static GameObject Hidden(string name)
    {
        GameObject hidden = new(name);
        hidden.SetActive(false);
        return hidden;
    }
}
