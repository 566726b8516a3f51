/*
 * Simulates a race without the engine: Race sets waypoints and cars on a radius-20 circle, calls
 * each car's Start, then for 200 frames moves every car and calls Update; Main takes speeds as
 * arguments and prints the results.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Program
{
    public static LapManager[] Race(params float[] speeds)
    {
        // Waypoints sit at quarter turns, at angles 0, π/2, π and 3π/2 radians.
        var waypoints = Enumerable.Range(0, 4).Select(i => Place(new GameObject().transform, i * MathF.PI / 2)).ToArray();
        var cars = speeds.Select(s => new LapManager { gameObject = new GameObject(), TotalWaypoints = waypoints, TotalLaps = 3 }).ToArray();
        foreach (var car in cars) Call(car, "Start");
        for (int frame = 1; frame <= 200; frame++)
            for (int i = 0; i < cars.Length; i++) { Place(cars[i].transform, frame * speeds[i]); Call(cars[i], "Update"); }
        return cars;
    }

    static Transform Place(Transform t, float angle)
    {
        t.position = new Vector3(20 * MathF.Cos(angle), 0, 20 * MathF.Sin(angle));
        return t;
    }

    /// <summary>
    /// Start and Update are looked up as non-public instance methods and invoked with no arguments.
    /// </summary>
    static void Call(LapManager car, string method) =>
        typeof(LapManager).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(car, null);

    static void Main(string[] args)
    {
        var cars = Race(args.Select(float.Parse).ToArray());
        foreach (var car in cars)
            Console.WriteLine($"lap {car.CurrentLap}, waypoint {car.CurrentWaypointnumber}, place {car.CompareDistanceToOthers(cars)}");
    }
}
