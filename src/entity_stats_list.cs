/*
 * Serializable plain record of integer counters, es_seen and es_total plus one field per named
 * kind, with no logic and every field starting at zero.
 */
using UnityEngine;

using System;

[Serializable]
public class entity_stats_list
{

    public int es_seen;
    public int es_total;

    public int es_basic;
    public int es_acute;
    public int es_flames;
    public int es_shards;
    public int es_gamma;
    public int es_blackhole;
    public int es_xenon;
    public int es_homing;
    public int es_hydro;
    public int es_micro;
    public int es_hyper;
    public int es_kamik;
    public int es_bursts;
    public int es_fusion;

}
