/*
 * Reads the saved vehicle number from PlayerPrefs, activates the matching object in Cars, and
 * switches on the control panel and input component for that kind of vehicle. Awake puts the
 * chosen object in a static field for other code to read. Start then sorts the same saved number
 * into three groups: 1–4, 5–7 and 8–10.
 */
using UnityEngine;

public class VehicleManager : MonoBehaviour
{


    public GameObject[] Cars;
    public static GameObject SelectedCar;
    public static int defaultVehicle;
    public GameObject CarControls;
    public GameObject BikeControls;
    public GameObject CycleControls;
    int currentcar;
    void Awake()
    {
        defaultVehicle = PlayerPrefs.GetInt("SelectedCar");
        // The saved value counts from 1, so a saved 3 becomes index 2 in Cars.
        defaultVehicle--;

        SelectedCar = Cars [defaultVehicle];

        Cars [defaultVehicle].SetActive (true);


    }



    void Start()
    {
        currentcar = PlayerPrefs.GetInt("SelectedCar");
        print ("SELCted CAR"+currentcar);

        // Values 8–10 get the cycle panel and controlHub input.
        if (currentcar == 8 || currentcar == 9 || currentcar == 10) { 
             
            CycleControlsEnable ();
            GetComponent<EVP.VehicleStandardInput> ().enabled = false;
            GetComponent<controlHub> ().enabled = true;
            GetComponent<MotorBikeControl> ().enabled = false;
        }

        // Values 5–7 get the bike panel and MotorBikeControl input.
        if (currentcar == 5 || currentcar == 6 || currentcar == 7) { 
            
            BikeControlsEnable ();
            GetComponent<EVP.VehicleStandardInput> ().enabled = false;
            GetComponent<controlHub> ().enabled = false;
            GetComponent<MotorBikeControl> ().enabled = true;


        }

        // Values 1–4 get the car panel and EVP standard input. Values outside 1–10 change no panel
        // or input here.
        if (currentcar == 1 || currentcar == 2 || currentcar == 3 || currentcar == 4) { 

           
            CarControlsEnable ();
            GetComponent<EVP.VehicleStandardInput> ().enabled = true;
            GetComponent<controlHub> ().enabled = false;
            GetComponent<MotorBikeControl> ().enabled = false;


        }

        



    }


    /// <summary>
    /// Each of these helpers leaves exactly one of the three panels active.
    /// </summary>
    void CarControlsEnable()
    {
        CarControls.SetActive (true);
        CycleControls.SetActive (false);
        BikeControls.SetActive (false);
    }
    void BikeControlsEnable()
    {
        CarControls.SetActive (false);
        CycleControls.SetActive (false);
        BikeControls.SetActive (true);
    }
    void CycleControlsEnable()
    {
        CarControls.SetActive (false);
        CycleControls.SetActive (true);
        BikeControls.SetActive (false);
    }



}
