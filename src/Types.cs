/*
 * Shared value types used across the app: a serial port paired with its hardware ID, a plot
 * trace's availability and plot state, one channel's plot and display styling, and small choice
 * lists for product label, link type, update checks, marker shape and line style.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using Microsoft.Win32;
using Iocomp.Classes;
using Iocomp.Instrumentation;
using SourceGrid2;
using RFIDApp.Properties;
using SourceLibrary.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using FTD2XX_NET;

namespace RFIDApp
{
    public struct SerialPort_S
    {
        public String portName;
        public String hardwareID;
    }
    public struct S_AvailableTrace
    {
        public String name;//include probe's ID, like Temperature 12345
        public bool available;
        public bool plotted;
        public int channelNum;
        public int chanStructureNum;
    }
    public enum ProductLabels
    {
        Monarch, Omega
    }
    public enum CommunicationChoice
    {
        Bluetooth, RFID
    }
    public enum CHECKUPDATE
    {
        NEVER, DAILY, WEEKLY, MONTHLY
    }

    public struct ChannelsPropertyStruct
    {
        public String channelName;
        /// <summary>
        /// Held as an int rather than a bool, like gridlineVisble below, so callers test it against
        /// numbers.
        /// </summary>
        public int visible;
        public MarkerType markerType;
        public int markerSize;
        public LineType lineType;
        public int lineThickness;
        public Color chanColor;
        public Color alarmColor;
        public int gridlineVisble;
        public Color gridlineColor;
        public Color digitalbackcolor;
        public Color digitalforecolor;
    }

    public enum MarkerType
    {
        None, Circle, Square, Diamond
    }

    public enum LineType
    {
        Solid, Dot, Dash
    }
}
