#region Using directives

using FTD2XX_NET;
using Iocomp.Classes;

using System;
using System.Data;
using System.Drawing.Printing;
using System.Collections;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;

#endregion

namespace RFIDApp
{
	public partial class MainForm : Form
	{
public int DecodeRFIDDataArrayForBumpLogger(byte[] dataArray, int endIndex)

{
    int i;                  	//column index in the table row


    uint tempint = 0;       	//temporary variable, used in several places.


    // vars that need to be a specific size

    int timeZoneBias=0;				//the time zone from logger
    uint baseDT = 0;        		//the time the logger was initiated extracted from the logger config
    uint timeIn20Seconds=0;			//the time of the event
    uint eventTime = 0;				//the time of the last bump event
    uint timeStamp = 0;     		//the time of the sample
    int intervalCount = -1; 		// used for calculating the interval when the sample occurred
	int 	dataIndex=0;					//the index of the data in the data array
	int 	tableindex=0;				//the number of bump events added to the table
	int 	extraCount=0;				//rows added to or removed from the table beside the temperature samples

	//variables not assigned until they are needed
	DateTime		systemTime = DTTime;		//the system time

	DateTime 		evdt = DTTime;			//event time
	DateTime 		tempDT = DTTime;		//the sample time
	ushort 		Recordint;
    double	XAxisRange = 0.0;
    double	YAxisRange = 0.0;
    double	ZAxisRange = 0.0;

	double 		chanData= 0.0;
	double 		chanData2= 0.0;
	double 		temperatureSum= 0.0;
	double 		vector= 0.0;
	double 		vectorSum= 0.0;
	double 		xangle= 0.0;
	double 		yangle= 0.0;
	double 		zangle= 0.0;
	ArrayList	dataTable = m_WkSheet.Data;		//points to the table data

	double	tempThaw;		//holds temperature in the thaw activity computing
	double	ThawActivity;	//holds the data to compute,  TLI = ln(Sum of TA/total samples)
	bool isStreamingRecord = false;
	bool isTilt=false;

	try
	{
		//calculate the time for the logger
	    systemTime = DateTime.Now;;
		TimeZoneInfo.ClearCachedData(); 			//clear the time zone cache
		if(m_IgnoreLoggerTimeZone == false)
		{
			timeZoneBias = ConvertTimeZoneFromLoggerToBias ( m_RFID_App_Cfg.logger_time.timeZone);
		}
		else
		{
			timeZoneBias = (int)TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalMinutes;	//use the system zone
		}

		//the logger start time is number of minutes from the start of logging.  This
		//changes every time the logger battery is changed.
		tempint = m_RFID_App_Cfg.logger_time.elapseTime * 2;
		// Logger times are counted in 2-second units, so the elapsed count is doubled before use;
		// the zone bias is in minutes and is turned into seconds here. Example: a bias of -300
		// adds -18000 s, which the uint cast wraps so the unsigned sum still subtracts.
		baseDT = m_RFID_App_Cfg.logger_time.baseTime + (uint)(timeZoneBias*60) + tempint;
	    timeIn20Seconds = baseDT;
	    if((((byte)m_RFID_App_Cfg.remode_mode >> m_StreamBit) & 0x01) ==1)
	    {
		    isStreamingRecord = true;
	    }
	    else
	    {
		    isStreamingRecord = false;
	    }

	    if((((byte)m_RFID_App_Cfg.remode_mode >> m_TiltBit) & 0x01) ==1)
	    {
		    isTilt = true;
	    }
	    else
	    {
		    isTilt = false;
	    }
	    // Tilt mode wins over the stream bit, so a tilt record is always decoded here as
	    // interleaved bump events and temperature samples.
	    if(isTilt == true) isStreamingRecord = false;

	    if(isStreamingRecord == false)
	    {
		    dataIndex = DATASTARTINDEX;
		    while(dataIndex < endIndex)
		    {
				string[]DataRow = new string[m_WkSheet.ColumnHeader.Length];


				// A byte equal to the event flag starts a 10-byte bump record: the flag, a 3-byte
				// time and three 2-byte axis values. Any other byte is taken as a single
				// temperature sample, so a data byte that equals the flag would be read as an
				// event.
				if( dataArray[dataIndex] == m_BumpEventFlag)
			    {
				    //bump/shock event
				    i=0;

				    GlobeBytes[0] = dataArray[dataIndex + 1];
				    GlobeBytes[1] = dataArray[dataIndex + 2];
				    GlobeBytes[2] = dataArray[dataIndex + 3];
				    // The event time is a 24-bit little-endian count, padded with a zero high byte
				    // so it can be read as a UInt32.
				    GlobeBytes[3] = 0;
				    dataIndex = dataIndex + 4;

				    // The count is in 2-second units from the logger base time. Example: bytes
				    // 0x10,0x00,0x00 give 16*2 = 32 s after baseDT.
				    eventTime = BitConverter.ToUInt32 ( GlobeBytes, 0) *2;
				    eventTime = eventTime + timeIn20Seconds;
				    evdt = DTTime.AddSeconds(eventTime);

				    //bump sample is 3 axis of 2 bytes each
				    Recordint =DecodeUshort(dataArray, dataIndex);
				    XAxisRange = CalculateBumpFromData(Recordint);
				    dataIndex = dataIndex + 2;
				    Recordint =DecodeUshort(dataArray, dataIndex);
				    YAxisRange = CalculateBumpFromData(Recordint);
				    dataIndex = dataIndex + 2;
				    Recordint =DecodeUshort(dataArray, dataIndex);
				    ZAxisRange = CalculateBumpFromData(Recordint);
				    dataIndex = dataIndex + 2;

				    //commpute the vector

				    vector = GetVector(XAxisRange,YAxisRange,ZAxisRange);
				    double angleTemp = 0;
				    //compute the xangle of a 3 point vector
					if(isTilt ==false)
					{
						// A zero vector would make Acos divide by zero, so all three direction
						// angles are set to 0 instead.
						if(vector == 0.0)
						{
							xangle = 0;
						}
						else
						{
							xangle = Math.Acos(XAxisRange/vector);
							xangle *=RADIANTODEGREESCONVERSION;
						}
					}
					else
					{
					    // In tilt mode each axis is read as a fraction of one g and clamped to
					    // [-1, 1], because Asin returns NaN outside that range.
					    angleTemp = XAxisRange;
					    if(angleTemp >= 1) angleTemp = 1;
					    if(angleTemp <= -1) angleTemp = -1;
						xangle = Math.Asin(angleTemp);
						xangle *=RADIANTODEGREESCONVERSION;
					}
					//compute the yangle of a 3 point vector
					if(isTilt ==false)
					{
						if(vector == 0.0)
						{
							yangle = 0;
						}
						else
						{
							yangle = Math.Acos(YAxisRange/vector);
							yangle *=RADIANTODEGREESCONVERSION;
						}
					}
					else
					{
					    angleTemp = YAxisRange;
					    if(angleTemp >= 1) angleTemp = 1;
					    if(angleTemp <= -1) angleTemp = -1;
						yangle = Math.Asin(angleTemp);
						yangle *=RADIANTODEGREESCONVERSION;
					}
					if(isTilt ==false)
					{
						//compute the zangle of a 3 point vector
						if(vector == 0.0)
						{
							zangle = 0;
						}
						else
						{
							zangle = Math.Acos(ZAxisRange/vector);
							zangle *=RADIANTODEGREESCONVERSION;
						}
					}
	    			else
	    			{
					    angleTemp = ZAxisRange;
					    if(angleTemp >= 1) angleTemp = 1;
					    if(angleTemp <= -1) angleTemp = -1;
						zangle = Math.Asin(angleTemp);
						zangle *=RADIANTODEGREESCONVERSION;
	    			}

				    //plot data
				    if(m_TotalChans == 1)
				    {
						((PlotChannelBase)dataplot.Channels.Bar[0]).AddXY((double)m_BumpCount,vector);
				    }
				    else
				    {
						((PlotChannelBase)dataplot.Channels.Bar[1]).AddXY((double)m_BumpCount,vector);
				    }
				    m_BumpCount++;
				    //add the data to the data array
				    DataRow[i++]= ReturnCorrectDateFormat(evdt) + " " + ReturnCorrectHourFormat(evdt,true);
				    // With more than one channel the temperature column sits between time and X,
				    // so shock rows leave it blank. extraCount keeps track of rows that are not
				    // temperature samples, so the return value can count them.
				    if(m_TotalChans > 1)
				    {
					    DataRow[i++]="";	//no temp for shock events
					    extraCount++;
				    }
				    DataRow[i++]= XAxisRange.ToString("F" +m_Decimals.ToString());
					DataRow[i++]= YAxisRange.ToString("F" +m_Decimals.ToString());
					DataRow[i++]= ZAxisRange.ToString("F" + m_Decimals.ToString());
					DataRow[i++]= vector.ToString("F" + m_Decimals.ToString());
				    DataRow[i++]= xangle.ToString("F" + m_Decimals.ToString());
				    DataRow[i++]= yangle.ToString("F" + m_Decimals.ToString());
				    DataRow[i] = zangle.ToString("F" + m_Decimals.ToString());

				    dataTable.Add(DataRow);

				    //compute the bump statistics
				    if(tableindex == 0)
				    {
						m_BumpSummary.start_dt =	evdt;
				    }
				    else
				    {
						m_BumpSummary.end_dt = evdt;
				    }

				    if(vector < m_BumpSummary.min)
				    {
						m_BumpSummary.min = vector;
				    }

				    if(vector > m_BumpSummary.max)
				    {
						m_BumpSummary.max = vector;
						m_BumpSummary.max_x = XAxisRange;
						m_BumpSummary.max_y = YAxisRange;
						m_BumpSummary.max_z = ZAxisRange;
						m_BumpSummary.xAngle = xangle;
						m_BumpSummary.yAngle = yangle;
						m_BumpSummary.zAngle = zangle;
				    }

				    // The average is recomputed on every event from the running sum, so the
				    // summary stays valid if decoding stops part way through.
				    m_BumpSummary.totalSamples = tableindex+1;
				    vectorSum += vector;
				    m_BumpSummary.average = vectorSum / m_BumpSummary.totalSamples;
				    BUMP_VALS	newBumpItem = new BUMP_VALS();
				    newBumpItem.xVal = XAxisRange;
				    newBumpItem.yVal = YAxisRange;
				    newBumpItem.zVal = ZAxisRange;
				    newBumpItem.vectorVal = vector;
				    //remove milliseconds from time stamp
				    evdt = System.DateTime.Parse(
				    	evdt.Month.ToString("D2") + "/" + evdt.Day.ToString("D2") + "/" + evdt.Year.ToString() + " " + evdt.Hour.ToString("D2") + ":" + evdt.Minute.ToString("D2") + ":" + evdt.Second.ToString("D2"),DefaultCulture);
				    newBumpItem.bumpDT = evdt;
				    m_BumpValList.Add(newBumpItem);
				    tableindex++;
			    }
				else
				{
					//temperature sample
					intervalCount ++;

					// Sample n is placed at baseDT + n * recordRate * 2 seconds. Example:
					// recordRate 30 and n = 3 give baseDT + 180 s.
					timeStamp = (uint)(baseDT + intervalCount * m_RFID_App_Cfg.logger_time.recordRate * 2);
					tempDT = DTTime.AddSeconds(timeStamp);

					chanData = CalculateTemperatureFromData(dataArray[dataIndex]);
					chanData2 = chanData;
					if(m_Degree == DEGREEF) chanData2 = CelsiusToFarenheit(chanData2);

					dataIndex++;
					//calibrate the data and convert to F if needed

					if(m_TestUseCalibratoin == true)
					{
						// The calibration byte is a signed offset in half-degree steps and is
						// applied in Celsius, before any Fahrenheit conversion. Example: 0xFE is
						// -2, so -1.0 °C.
						chanData += (double)(sbyte)m_RFID_App_Cfg.chan1Calibration / 2;
					}
					if(m_Degree == DEGREEF) chanData = CelsiusToFarenheit(chanData);

					dataplot.Channels[0].AddXY(tempDT,chanData);

					DataRow[0]= ReturnCorrectDateFormat(tempDT) + " " + ReturnCorrectHourFormat(tempDT,true);
					DataRow[1]= chanData.ToString("F1");
					// A sample that falls on the same second as the last event takes over that
					// event's X/Y/Z/vector values. The event row is removed, so only one row
					// remains for that moment and extraCount is lowered by one.
					if(timeStamp == eventTime)
					{
						//start of an event,  the event temp replaces the temp sample, remove the last temp
						//the tempoerature sample may or may not already be in the table since event in the
						//data are interleave.
						if(dataTable.Count > 0)
						{
							string[] currentdataLine = (string[])dataTable[dataTable.Count - 1];
							DataRow[2]= currentdataLine[2];
							DataRow[3]= currentdataLine[3];
							DataRow[4]= currentdataLine[4];
							DataRow[5]= currentdataLine[5];
							dataTable.Remove(currentdataLine);

							extraCount--;
						}
					}
					dataTable.Add(DataRow);
				    tempThaw = 	TempToKelvin(chanData);

				    //Thaw Activity = e to the XX power
				    ThawActivity = PowerOfE(m_HeatActGasConstantRatio/tempThaw);
				    m_MKTSamples.TotalDataTemperature += ThawActivity;
				    m_MKTSamples.TotalSamples += 1;

					if(intervalCount == 0)
					{
						m_DataSummary[m_BumpTemperatureSummaryIndex].start_dt =	tempDT;
					}
					else
					{
						m_DataSummary[m_BumpTemperatureSummaryIndex].end_dt = tempDT;
					}

					if(chanData < m_DataSummary[m_BumpTemperatureSummaryIndex].min)
					{
						m_DataSummary[m_BumpTemperatureSummaryIndex].min = chanData;
					}

					if(chanData > m_DataSummary[m_BumpTemperatureSummaryIndex].max)
					{
						m_DataSummary[m_BumpTemperatureSummaryIndex].max = chanData;
					}

					m_DataSummary[m_BumpTemperatureSummaryIndex].totalSamples = intervalCount+1;
					temperatureSum += chanData;
					m_DataSummary[m_BumpTemperatureSummaryIndex].average = temperatureSum / m_DataSummary[m_BumpTemperatureSummaryIndex].totalSamples;
				}
		    }
	    }
	    else
	    {
	   		tableindex = DecodeRFIDDataArrayForShockLogger( dataArray, endIndex);
	    }
	}
	catch
	{

	}
	// With no temperature samples the number of events is returned. Otherwise the result is the
	// number of samples plus the extra event rows, which matches the rows in the table.
	if(intervalCount <= 0)
	{
		return tableindex;
	}
	else
	{
		return intervalCount+1+extraCount;
	}

}  //end of method that handles both shock and bump events



/// <summary>
/// Splits a streamed shock recording into events. Each event is a header (flag plus 3-byte time)
/// followed by exactly sampleDuration X/Y/Z samples. A flag byte is only treated as a header at the
/// start of the data or right after a full event, so a sample byte equal to the flag is not
/// mistaken for one. Bytes outside these two cases are skipped one at a time.
/// </summary>
public int DecodeRFIDDataArrayForShockLogger(byte[] dataArray, int endIndex)
{
    int i;                  	//column index in the table row
    uint tempint = 0;       	//temporary variable, used in several places.


    // vars that need to be a specific size

    int timeZoneBias=0;				//the time zone from logger
    uint baseDT = 0;        		//the time the logger was initiated extracted from the logger config
    uint timeIn20Seconds=0;			//the time of the event
	int 	dataIndex=0;					//the index of the data in the data array
	int 	tableindex=0;					//the index of the sample in the current event
	int 	totalsamples=0;					//the total number of samples

	//variables not assigned until they are needed
	DateTime		systemTime = DTTime;		//the system time

	DateTime 		evdt = DTTime;			//event time
	DateTime 		tempDT = DTTime;		//the time of the last sample
	DateTime 		tempDT2 = DTTime;		//the start time of the current event
	ushort 		Recordint;
    double	XAxisRange = 0.0;
    double	YAxisRange = 0.0;
    double	ZAxisRange = 0.0;

	double 		vector= 0.0;
	double 		vectorSum= 0.0;
	double 		xangle= 0.0;
	double 		yangle= 0.0;
	double 		zangle= 0.0;
	ArrayList	dataTable = m_WkSheet.Data;		//points to the table data

	bool isStreamingRecord;
	bool isTilt;
	double	SampleRate=0.0;
    ushort sampleDuration;	//the duration of collecting data for each event
                           	//(every 20 milli sec per sample)
    int         tableStartRow = 0;

	try
	{
		//calculate the time for the logger
	    systemTime = DateTime.Now;
		TimeZoneInfo.ClearCachedData(); 			//clear the time zone cache
		if(m_IgnoreLoggerTimeZone == false)
		{
			timeZoneBias = ConvertTimeZoneFromLoggerToBias ( m_RFID_App_Cfg.logger_time.timeZone);
		}
		else
		{
			timeZoneBias = (int)TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalMinutes;	//use the system zone
		}

		//the logger start time is number of minutes from the start of logging.  This
		//changes every time the logger battery is changed.
		tempint = m_RFID_App_Cfg.logger_time.elapseTime * 2;
		baseDT = m_RFID_App_Cfg.logger_time.baseTime + (uint)(timeZoneBias*60) + tempint;
	    timeIn20Seconds = baseDT;

	    sampleDuration = ushort.Parse(GetEventDurationFromConfig());
	    // sampleDuration is a ushort, so this only catches zero. Without it, every sample would
	    // fall into the skip branch.
	    if(sampleDuration <= 0)
	    {
	    	MessageBox.Show(LangCVT[177] + ".");
	    	return totalsamples;
	    }

	    bool isStreamingShockLogger;
	    // This device name always streams, whatever the stream bit says.
	    if(m_DeviceName == CRFB8KLOGGERNAME)
	    {
		   isStreamingShockLogger = true;
	    }
	    else if((((byte)m_RFID_App_Cfg.remode_mode >> m_StreamBit) & 0x01) ==1)
	    {
		    isStreamingShockLogger = true;
	    }
	    else
	    {
		    isStreamingShockLogger = false;
	    }
	    if((((byte)m_RFID_App_Cfg.remode_mode >> m_TiltBit) & 0x01) ==1)
	    {
		    isTilt = true;
	    }
	    else
	    {
		    isTilt = false;
	    }

	    if(isStreamingShockLogger == true)
	    {
			if((((byte)m_RFID_App_Cfg.remode_mode >> m_SampleRateBit) & 0x01) ==1)
			{
			   isStreamingRecord = true;
			}
			else
			{
			   isStreamingRecord = false;
			}
			//check the sample rate to deterrmine the durration
			if(isStreamingRecord == true)
			{
				if(m_DeviceName == CRFB8KLOGGERNAME)
				{
					SampleRate = m_Bump1250HZDivisor;			//sample rate is actual samples per second 16.0 g = 4096 divided by 256
				}
				else if(m_DeviceName == CRFB8KSHOCKLOGGERNAME)
				{
					SampleRate = m_Bump1000HZDivisor;			//sample rate is actual samples per second 16.0 g = 4096 divided by 256
				}
			}
			else
			{
			   SampleRate = m_Bump400HZDivisor;	//sample rate is actual samples per second 16.0 g = 4096 divided by 1024
			}
		    //get the duration of the event.  The duration is in logger samples
		    sampleDuration = (ushort)GetEventDurationFromConfigWithDivisor(SampleRate);

			dataIndex = DATASTARTINDEX;

			//go until the count in the header is complete looking for the sample header

			while(dataIndex < endIndex)
			{
				string[]DataRow = new string[m_WkSheet.ColumnHeader.Length];

				if((dataArray[dataIndex] == m_BumpEventFlag) &&
				   ((dataIndex == DATASTARTINDEX) || ((dataIndex > DATASTARTINDEX) && (tableindex == sampleDuration))))
				{
				    //event header
				    i=0;

				    GlobeBytes[0] = dataArray[dataIndex + 1];
				    GlobeBytes[1] = dataArray[dataIndex + 2];
				    GlobeBytes[2] = dataArray[dataIndex + 3];
				    GlobeBytes[3] = 0;
				    dataIndex = dataIndex + 4;

				    tempint = BitConverter.ToUInt32 ( GlobeBytes, 0) *2;
				    tempint = tempint + timeIn20Seconds;
				    evdt = DTTime.AddSeconds(tempint);
 				// A header that follows a full event closes that event. Its rows run from the row
 				// after its header row to the current end of the table.
 				if((dataIndex > DATASTARTINDEX) && (tableindex == sampleDuration)) 	//end of the previous event
				{
					try
					{
					    S_ShockStreamEvent newShockEvent = new S_ShockStreamEvent();	//add to the shock queue
					    newShockEvent.startTime = tempDT2;
					    newShockEvent.endTime = tempDT;	;		//last sample
					    newShockEvent.tableStartRow =tableStartRow;
					    newShockEvent.tableEndRow = dataTable.Count;
						newShockEvent.eventDuration = sampleDuration;
				    	newShockEvent.displayed = false;
						m_ShockStreamEventList.Add(newShockEvent);
					}
					catch
					{
					   MessageBox.Show(LangCVT[178]);
					}
 				}
 				   tableindex = 0;			//new event start
				    tempDT2 = evdt;
				}
				else if(tableindex < sampleDuration)
				{
					//sample data contains 3 axis
					i=0;
				    Recordint =DecodeUshort(dataArray, dataIndex);
				    XAxisRange = CalculateBumpFromData(Recordint);
				    dataIndex = dataIndex + 2;
				    Recordint =DecodeUshort(dataArray, dataIndex);
				    YAxisRange = CalculateBumpFromData(Recordint);
				    dataIndex = dataIndex + 2;
				    Recordint =DecodeUshort(dataArray, dataIndex);
				    ZAxisRange = CalculateBumpFromData(Recordint);
				    dataIndex = dataIndex + 2;

				    //commpute the vector

				    vector = GetVector(XAxisRange,YAxisRange,ZAxisRange);
				    double angleTemp = 0;
				    //compute the xangle of a 3 point vector
					if(isTilt ==false)
					{
						if(vector == 0.0)
						{
							xangle = 0;
						}
						else
						{
							xangle = Math.Acos(XAxisRange/vector);
							xangle *=RADIANTODEGREESCONVERSION;
						}
					}
					else
					{
					    angleTemp = XAxisRange;
					    if(angleTemp >= 1) angleTemp = 1;
					    if(angleTemp <= -1) angleTemp = -1;
						xangle = Math.Asin(angleTemp);
						xangle *=RADIANTODEGREESCONVERSION;
					}
					//compute the yangle of a 3 point vector
					if(isTilt ==false)
					{
						if(vector == 0.0)
						{
							yangle = 0;
						}
						else
						{
							yangle = Math.Acos(YAxisRange/vector);
							yangle *=RADIANTODEGREESCONVERSION;
						}
					}
					else
					{
					    angleTemp = YAxisRange;
					    if(angleTemp >= 1) angleTemp = 1;
					    if(angleTemp <= -1) angleTemp = -1;
						yangle = Math.Asin(angleTemp);
						yangle *=RADIANTODEGREESCONVERSION;
					}
					if(isTilt ==false)
					{
						//compute the zangle of a 3 point vector
						if(vector == 0.0)
						{
							zangle = 0;
						}
						else
						{
							zangle = Math.Acos(ZAxisRange/vector);
							zangle *=RADIANTODEGREESCONVERSION;
						}
					}
	    			else
	    			{
					    angleTemp = ZAxisRange;
					    if(angleTemp >= 1) angleTemp = 1;
					    if(angleTemp <= -1) angleTemp = -1;
						zangle = Math.Asin(angleTemp);
						zangle *=RADIANTODEGREESCONVERSION;
	    			}
					//cannot plot any data until stream is ready to plot since plot data must be ascending time value

					if(m_ShockStreamEventList.Count == 0)
					{
					    dataplot.Channels[0].AddXY((double)tableindex,XAxisRange);
					    dataplot.Channels[1].AddXY((double)tableindex,YAxisRange);
					    dataplot.Channels[2].AddXY((double)tableindex,ZAxisRange);
					    dataplot.Channels[3].AddXY((double)tableindex,vector);
					}
				    //first sample of an event adds the event header row
					if(tableindex == 0)
					{
						string[] DataRow2 = new string[m_WkSheet.ColumnHeader.Length];		//add the header row to the table
						DataRow2[i++]= ReturnCorrectDateFormat(evdt) + " " + ReturnCorrectHourFormatForCorrectRow(evdt,true);
						DataRow2[i++]= "";
						DataRow2[i++]= "";
						DataRow2[i++]= "";
						DataRow2[i++]= "";
						DataRow2[i++]= "";
						DataRow2[i++]= "";
						DataRow2[i]= "";
						dataTable.Add(DataRow2);

						// The start row is the index of the first sample row, one past the header
						// row just added.
						tableStartRow = dataTable.Count;
						totalsamples++;
					}
					i=0;
				    DataRow[i++]= ReturnCorrectHourFormatForCorrectRow(evdt,false);
				    DataRow[i++]= XAxisRange.ToString("F" +m_Decimals.ToString());
					DataRow[i++]= YAxisRange.ToString("F" +m_Decimals.ToString());
					DataRow[i++]= ZAxisRange.ToString("F" + m_Decimals.ToString());
					DataRow[i++]= vector.ToString("F" + m_Decimals.ToString());
				    DataRow[i++]= xangle.ToString("F" + m_Decimals.ToString());
				    DataRow[i++]= yangle.ToString("F" + m_Decimals.ToString());
				    DataRow[i] = zangle.ToString("F" + m_Decimals.ToString());

				    dataTable.Add(DataRow);
				    //compute the bump statistics
				    if(totalsamples == 1)
				    {
						m_BumpSummary.start_dt =	evdt;
				    }
				    else
				    {
						m_BumpSummary.end_dt = evdt;
				    }

				    if(vector < m_BumpSummary.min)
				    {
						m_BumpSummary.min = vector;
				    }

				    if(vector > m_BumpSummary.max)
				    {
						m_BumpSummary.max = vector;
						m_BumpSummary.max_x = XAxisRange;
						m_BumpSummary.max_y = YAxisRange;
						m_BumpSummary.max_z = ZAxisRange;
						m_BumpSummary.xAngle = xangle;
						m_BumpSummary.yAngle = yangle;
						m_BumpSummary.zAngle = zangle;
				    }

				    // totalsamples also counts the header rows, so this total is larger than the
				    // number of shock samples.
				    m_BumpSummary.totalSamples = totalsamples+1;
				    vectorSum += vector;
				    m_BumpSummary.average = vectorSum / m_BumpSummary.totalSamples;
					tableindex++;
					totalsamples++;
					tempDT = evdt;
					evdt = evdt.AddMilliseconds(1);	//the data has no time stamp, each sample is one millisecond after the last
				}
				else
				{
					dataIndex++;
				}
			}



			//add the last event to the event queue
			S_ShockStreamEvent newShockEvent2 = new S_ShockStreamEvent();	//add to the shock queue
			newShockEvent2.startTime = tempDT2;
			newShockEvent2.endTime = tempDT;	;		//last sample
			newShockEvent2.eventDuration = sampleDuration;
			newShockEvent2.tableStartRow =tableStartRow;
			newShockEvent2.tableEndRow = dataTable.Count;
			newShockEvent2.displayed = false;
			m_ShockStreamEventList.Add(newShockEvent2);
	    }
	    else
	    {
	   		totalsamples = DecodeRFIDDataArrayForBumpLogger( dataArray, endIndex);
	    }
	}
	catch
	{

	}

	return totalsamples;
}  //end of method that handles both shock and bump events

/// These methods are used by the RFID app
public double CalculateBumpFromData(ushort data)
{
	double result = 1.0;
	byte trange;
	// The top two bits of alarmSetup select the measuring range.
	trange =(byte)(m_RFID_App_Cfg.logger_alarm.alarmSetup >> 6);

	if(m_DeviceName == CRFB8KLOGGERNAME)
	{
	    if(trange == 0)	result=RANGEVALUE_2G;
	    if((trange&1) ==1)	result=RANGEVALUE_4G;
	    if((trange&2) ==2)	result=RANGEVALUE_8G;
	    if((trange&3) ==3)	result=RANGEVALUE_16G;
	}
	else if(m_DeviceName == CRFB8KSHOCKLOGGERNAME)
	{
	    if(trange == 0)	result=RANGEVALUE_100G;
	    if((trange&1) ==1)	result=RANGEVALUE_200G;
	    if((trange&2) ==2)	result=RANGEVALUE_400G;
	    // On this device both codes 2 and 3 map to the 400 G range.
	    if((trange&3) ==3)	result=RANGEVALUE_400G;
	}

	// The raw value is read as a signed 16-bit number in 1/16 steps, scaled by the range factor in
	// milli-g, to give g. Example: 0xFFF0 is -16, which gives -1 * range / 1000.
	return ((double)((short)data/(16.0) * result /1000.0));
}

public double GetVector(double x,double y,double z)
{

	return(Math.Sqrt(Math.Pow(x,2) + Math.Pow(y,2) + Math.Pow(z,2)));
}


public long GetNumberOfEvents(int chanNum,double sampleRate,double duration)
{
    int totalNumberOfSamplesPerEvennt = GetNumberOfSamplesPerEvent(sampleRate,duration);
    // The usable memory is divided by the bytes each event takes across all channels. A zero
    // channel count or zero samples per event throws DivideByZeroException.
    return ((MEMORY8K-RESERVEDCFGSIZE)/(chanNum*totalNumberOfSamplesPerEvennt));
}


//UI


/// <summary>
/// Bump Alarm event UI
/// </summary>
private void bumpchan1enablecheckBox_CheckedChanged(object sender, EventArgs e)
{
	UpdateNumOfEventsCtl();
}


private void bumpsampleratecomboBox_SelectedIndexChanged(object sender, EventArgs e)
{
	UpdateNumOfEventsCtl();
}

private void bumpdurationnumericUpDown_ValueChanged(object sender, EventArgs e)
{
	UpdateNumOfEventsCtl();
}

private void UpdateNumOfEventsCtl()
{

}



private ushort GetNumberOfSamplesPerEvent(double sampleRate, double duration)
{
	double dt;

	// dt is the sample period in ms. Example: at 400 Hz dt = 2.5 ms, so a 100 ms duration gives 40
	// samples. The ushort cast truncates, and wraps values above 65535.
	dt = 1.0/sampleRate * 1000.0;
	return (ushort)(duration/dt);
}

private ushort GetDuration(double sampleRate, int numOfSamples)
{
	// This is the reverse of the calculation above. Example: 40 samples at 400 Hz give 100 ms.
	return (ushort)(numOfSamples * 1000/sampleRate);
}


private int GetNumberOfEventsForWholeMemory(bool isTilt, bool isWaveform, bool isFastRate, string durationS)
{
	int eventMemSpace = 0;
	// The full memory less a 64-byte reserved block and 2 more bytes.
	int fullMemSpace = (int)(MEMORY8K - 64 - 2);
	int numOfSamples=0;
	ushort sampleDuration = 0;
	double DurationDivisor=1.0;
	if((m_DeviceName != CRFB8KLOGGERNAME) && (m_DeviceName != CRFB8KSHOCKLOGGERNAME)) return eventMemSpace;
	if(isTilt == true)
	{
		// Tilt and plain event records take a fixed 10 bytes per event.
		numOfSamples = 5 * 2;  //two for CV and counter
		eventMemSpace = fullMemSpace/numOfSamples;
	}
	else if(isWaveform == true)
	{
		try
		{
	    	sampleDuration = ushort.Parse(durationS);
	    	if((bumpeventbtn.Checked == true) ||  (bumptiltbtn.Checked == true))
	    	{
		    	// Bump and tilt event modes always use a fixed 300-unit duration, whatever was
		    	// typed.
		    	sampleDuration = 300;
	    	}
	    	numOfSamples = sampleDuration/m_ShockDurationBase;
		}
		catch
		{

		}
		//compute the number of sample for the waveform
		if(isFastRate == true)
		{
			if(m_DeviceName == CRFB8KLOGGERNAME)
			{
				DurationDivisor=m_Bump1250HZDivisor;
	       		// Each event takes 4 header bytes plus 6 bytes (X, Y and Z at 2 bytes each) per
	       		// sample. The duration/divisor ratio gives the number of samples.
	       		numOfSamples = (int)(4 + 3*2*sampleDuration/DurationDivisor);
	        	eventMemSpace = fullMemSpace/numOfSamples;			//two for x,y,z
			}
			else if(m_DeviceName == CRFB8KSHOCKLOGGERNAME)
			{
				DurationDivisor=m_Bump1000HZDivisor;
	       		numOfSamples = (int)(4 + 3*2*sampleDuration/DurationDivisor);
	        	eventMemSpace = fullMemSpace/numOfSamples;			//two for x,y,z
			}
		}
		else
		{
			DurationDivisor=m_Bump400HZDivisor;
		    //sample count does not include the logged count in the header
		    //for a five second, 400 Hz sample plus the header = 5.01 * 400 Hz = 2004 samples + 1 = 2005 samples
		    //for a one second, 1000 Hz plus the header = 1.002 * 1000 Hz  = 1002
		    //e.g n=4 + (6*t/20 ms/sample)           		//four for header, 6 for x,y,z
	       	numOfSamples = (int)(4 + 3*2*sampleDuration/DurationDivisor);
	        eventMemSpace = fullMemSpace/numOfSamples;			//two for x,y,z
		}
	}
	else
	{
		numOfSamples = 5 * 2;  //two for CV and counter
		eventMemSpace = fullMemSpace/numOfSamples;
	}

	return eventMemSpace;
}


private void UpdateThresholdCtl()
{
	string selectedItem = (string)bumpselectrangecomboBox.SelectedItem;

	if(selectedItem == "2 G")
	{
		bumpthresholdnumericUpDown.Minimum = (decimal)PREDEFINED_2G;
		bumpthresholdnumericUpDown.Maximum = PREDEFINED_MAX_2G;
		bumpthresholdnumericUpDown.DecimalPlaces = 0;
		bumpthresholdnumericUpDown.Increment = (decimal)PREDEFINED_2G;
	}
	else if(selectedItem == "4 G")
	{
		bumpthresholdnumericUpDown.Minimum = (decimal)PREDEFINED_4G;
		bumpthresholdnumericUpDown.Maximum = PREDEFINED_MAX_4G;
		bumpthresholdnumericUpDown.DecimalPlaces = 0;
		bumpthresholdnumericUpDown.Increment = (decimal)PREDEFINED_4G;
	}
	else if(selectedItem == "8 G")
	{
		bumpthresholdnumericUpDown.Minimum = (decimal)PREDEFINED_8G;
		bumpthresholdnumericUpDown.Maximum = PREDEFINED_MAX_8G;
		bumpthresholdnumericUpDown.DecimalPlaces = 0;
		bumpthresholdnumericUpDown.Increment = (decimal)PREDEFINED_8G;
	}
	else if(selectedItem == "16 G")
	{
		bumpthresholdnumericUpDown.Minimum = (decimal)PREDEFINED_16G;
		bumpthresholdnumericUpDown.Maximum = PREDEFINED_MAX_16G;
		bumpthresholdnumericUpDown.DecimalPlaces = 0;
		bumpthresholdnumericUpDown.Increment = (decimal)PREDEFINED_16G;
	}
	else if(selectedItem == "100 G")
	{
		bumpthresholdnumericUpDown.Maximum = PREDEFINED_MAX_100G;
		bumpthresholdnumericUpDown.Minimum = PREDEFINED_MIN_100G;
		bumpthresholdnumericUpDown.DecimalPlaces = 1;
		bumpthresholdnumericUpDown.Increment = PREDEFINED_100G;
	}
	else if(selectedItem == "200 G")
	{
		bumpthresholdnumericUpDown.Maximum = PREDEFINED_MAX_200G;
		bumpthresholdnumericUpDown.Minimum = PREDEFINED_MIN_200G;
		bumpthresholdnumericUpDown.DecimalPlaces = 1;
		bumpthresholdnumericUpDown.Increment = PREDEFINED_200G;
	}
	else if(selectedItem == "400 G")
	{
		bumpthresholdnumericUpDown.Maximum = PREDEFINED_MAX_400G;
		bumpthresholdnumericUpDown.Minimum = PREDEFINED_MIN_400G;
		bumpthresholdnumericUpDown.DecimalPlaces = 1;
		bumpthresholdnumericUpDown.Increment = PREDEFINED_400G;
	}
}


private void bumpselectrangecomboBox_SelectedIndexChanged(object sender, EventArgs e)
{
	UpdateThresholdCtl();
	if(m_ShowConfig == false)
	{
		// The limits are widened for a moment so that reading and snapping the old value cannot
		// throw ArgumentOutOfRangeException before the new range is set back.
		decimal savedMinimum = bumpthresholdnumericUpDown.Minimum;
		decimal savedMaximum = bumpthresholdnumericUpDown.Maximum;
		bumpthresholdnumericUpDown.Maximum = 999999;
		bumpthresholdnumericUpDown.Minimum = -999999;
		decimal checkValue = bumpthresholdnumericUpDown.Value;
		decimal presetMultiple=0;
		string selectedItem = (string)bumpselectrangecomboBox.SelectedItem;
		if(selectedItem == "2 G")
		{
		   presetMultiple = (decimal)PREDEFINED_2G;
		}
		else if(selectedItem == "4 G")
		{
		   presetMultiple = (decimal)PREDEFINED_4G;
		}
		else if(selectedItem == "8 G")
		{
		   presetMultiple = (decimal)PREDEFINED_8G;
		}
		else if(selectedItem == "16 G")
		{
		   presetMultiple = (decimal)PREDEFINED_16G;
		}
		else if(selectedItem == "100 G")
		{
		   presetMultiple = (decimal)PREDEFINED_100G;
		}
		else if(selectedItem == "200 G")
		{
		   presetMultiple = (decimal)PREDEFINED_200G;
		}
		else if(selectedItem == "400 G")
		{
		   presetMultiple = (decimal)PREDEFINED_400G;
		}
		// A value that is not a multiple of the range step is rounded toward zero to the nearest
		// multiple. Example: with a step of 2, the value 7 becomes 6. If no range is selected the
		// step is 0, and the modulo throws DivideByZeroException.
		if(checkValue % presetMultiple != 0)
		{
		   int temp = (int)(checkValue/presetMultiple);
		   bumpthresholdnumericUpDown.Value = (decimal)temp * presetMultiple;
		}
		bumpthresholdnumericUpDown.Maximum = savedMaximum;
		bumpthresholdnumericUpDown.Minimum = savedMinimum;
	}
}

private void bumprecordlaterbtn_CheckedChanged(object sender, EventArgs e)
{
	bumpTimeDelayCtrlVisible(bumprecordlaterbtn.Checked);
}

private void bumpTimeDelayCtrlVisible(bool visible)
{
	bumpdelaytimelabel.Visible=visible;
	bumpdelayHournumericUpDown.Visible = visible;
	bumpdelayhourlabel.Visible =visible;
	bumpdelayminutesnumericUpDown.Visible =visible;
	bumpdelayminuteslabel.Visible =visible;
}



private void bumpuseloggertzcheckBox_CheckedChanged(object sender, EventArgs e)
{
	try
	{
		// The zone list can only be edited while the logger time zone box is ticked.
		if(bumpuseloggertzcheckBox.Checked == true)
		{
			bumptimezonecomboBox.Enabled = true;
		}
		else
		{
			bumptimezonecomboBox.Enabled = false;

		}
	}
	catch
	{

	}
}
private void bumprecordTempcheckBox_CheckedChanged(object sender, EventArgs e)
{

}

}
}
