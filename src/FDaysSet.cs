/*
 * Holds stack, meet and score tables for six days and thirty players, loaded from LoadGameDate's
 * AllStack, AllMeet and AllScore strings. Start runs LDFLSTK, which splits each string on '/' into
 * day segments, has REVDLV or REVSDLV parse each segment into a buffer, and copies it into that
 * day's static array. Static arrays outlive the scene; DAYDTSET later copies one day into the
 * public DSTK, DMET and DSCO arrays that DairyLoad reads. The field i is shared by the copy loops
 * and the parse helpers, which only works because each helper returns before the next copy loop
 * resets i.
 */
using UnityEngine;

public class FDaysSet : MonoBehaviour {
    public UnityEngine.UI.Text NMN;

    /// <summary>
    /// Scratch buffers refilled by each REVDLV or REVSDLV call and copied out straight afterwards.
    /// </summary>
    private int[] REV = new int[30];
    private int[] UDSCORES = new int[30];
    private string[] REVS = new string[30];


    private static int[] STND1 = new int[30];
    private static int[] STND2 = new int[30];
    private static int[] STND3 = new int[30];
    private static int[] STND4 = new int[30];
    private static int[] STND5 = new int[30];
    private static int[] STND6 = new int[30];

    private static int[] STMD1 = new int[30];
    private static int[] STMD2 = new int[30];
    private static int[] STMD3 = new int[30];
    private static int[] STMD4 = new int[30];
    private static int[] STMD5 = new int[30];
    private static int[] STMD6 = new int[30];

    private static string[] SCOD1 = new string[30];
    private static string[] SCOD2 = new string[30];
    private static string[] SCOD3 = new string[30];
    private static string[] SCOD4 = new string[30];
    private static string[] SCOD5 = new string[30];
    private static string[] SCOD6 = new string[30];

    /// <summary>
    /// One day's values, filled by DAYDTSET and read by other scripts per player index.
    /// </summary>
    public static int[] DSTK = new int[30];
    public static int[] DMET = new int[30];
    public static string[] DSCO = new string[30];
    

    private int STNDALL;
    private int STMDALL;


    public static string[] DAYS = new string[6];

    private string StackName;
    private string LDFILE;
    private string LSV;
    private string NV;
    private string SaveALL;
    private string SSaVe;
    private string DLV;
    private string SMT;
    private string SST;
    private int s;
    private int i;
    private int SIT;

    private static int SSD;
    private static int DSD;

    private static int NOWDAY;

    public static bool PageLoad;

    public static string StackHG;
    public static string MeetHG;



    // Use this for initialization
    void Start () {
        LDFLSTK();
	
	}
	
	// Update is called once per frame
	void Update () {

        // Index 5 is the sixth player's stack value for the day copied last.
        NMN.text = DSTK[5].ToString();
        
	
	}

    private void LDFLSTK()
    {
        LDFILE = LoadGameDate.AllStack;
        // Only the first six segments are used, and at least six must exist; a string in
        // FstDatSet's template has seven, followed by an empty one after the last '/'.
        string[] LSTack = LDFILE.Split('/');

        DLV = LSTack[0];
        REVDLV();


        for (i = 0; i <= 29; i++)
        {
            STND1[i] = REV[i];

        }


        DLV = LSTack[1];
        REVDLV();


        for (i = 0; i <= 29; i++)
        {
            STND2[i] = REV[i];

        }


        DLV = LSTack[2];
        REVDLV();


        for (i = 0; i <= 29; i++)
        {
            STND3[i] = REV[i];

        }


        DLV = LSTack[3];
        REVDLV();

        for (i = 0; i <= 29; i++)
        {
            STND4[i] = REV[i];

        }


        DLV = LSTack[4];
        REVDLV();

        for (i = 0; i <= 29; i++)
        {
            STND5[i] = REV[i];

        }

        DLV = LSTack[5];
        REVDLV();

        for (i = 0; i <= 29; i++)
        {
            STND6[i] = REV[i];

        }

        // Same steps as for the stack data, into the STMD arrays.
        LDFILE = LoadGameDate.AllMeet;
        string[] LMeet = LDFILE.Split('/');


        DLV = LMeet[0];
        REVDLV();

        for (i = 0; i <= 29; i++)
        {
            STMD1[i] = REV[i];

        }


        DLV = LMeet[1];
        REVDLV();

        for (i = 0; i <= 29; i++)
        {
            STMD2[i] = REV[i];

        }


        DLV = LMeet[2];
        REVDLV();

        for (i = 0; i <= 29; i++)
        {
            STMD3[i] = REV[i];

        }


        DLV = LMeet[3];
        REVDLV();

        for (i = 0; i <= 29; i++)
        {
            STMD4[i] = REV[i];

        }


        DLV = LMeet[4];
        REVDLV();

        for (i = 0; i <= 29; i++)
        {
            STMD5[i] = REV[i];

        }

        DLV = LMeet[5];
        REVDLV();

        for (i = 0; i <= 29; i++)
        {
            STMD6[i] = REV[i];

        }



        // Scores are kept as text, so entries are neither parsed nor clamped.
        LDFILE = LoadGameDate.AllScore;
        string[] LScore = LDFILE.Split('/');


        DLV = LScore[0];
        REVSDLV();

        for (i = 0; i <= 29; i++)
        {
            SCOD1[i] = REVS[i];

        }


        DLV = LScore[1];
        REVSDLV();

        for (i = 0; i <= 29; i++)
        {
            SCOD2[i] = REVS[i];

        }


        DLV = LScore[2];
        REVSDLV();

        for (i = 0; i <= 29; i++)
        {
            SCOD3[i] = REVS[i];

        }


        DLV = LScore[3];
        REVSDLV();

        for (i = 0; i <= 29; i++)
        {
            SCOD4[i] = REVS[i];

        }


        DLV = LScore[4];
        REVSDLV();

        for (i = 0; i <= 29; i++)
        {
            SCOD5[i] = REVS[i];

        }

        DLV = LScore[5];
        REVSDLV();

        for (i = 0; i <= 29; i++)
        {
            SCOD6[i] = REVS[i];

        }

        
        for (i = 0; i <= 29; i++)
        {
            STNDALL = STND1[i] + STND2[i] + STND3[i] + STND4[i] + STND5[i] + STND6[i];

            
        }

     }

    private void REVDLV()
    {
        // A segment looks like D1,0,0,...,0, so index 0 is the day header and the values sit at
        // indices 1 to 30. Fewer than 31 fields throws, and int.Parse throws on non-numeric text.
        string[] stArrayData = DLV.Split(',');

        for (i = 0; i <= 29; i++)
        {
            NV = stArrayData[i + 1];
            // Values below 1 are stored as 0, so D2,3,-1 gives REV[0] = 3 and REV[1] = 0.
            if (int.Parse(NV) >= 1)
            {
                REV[i] = int.Parse(NV);
            }
            else
            {
                REV[i] = 0;
            }

        }


    }

    private void REVSDLV()
    {
        string[] stArrayData = DLV.Split(',');

        for (i = 0; i <= 29; i++)
        {
            NV = stArrayData[i + 1];

                REVS[i] = NV;

        }


    }
    /// <summary>
    /// Day numbers 1 to 6 select tables 1 to 6, filled from segments 0 to 5; any other number
    /// leaves the display arrays unchanged. An FDaysSet Start must have run first, or the copied
    /// values are zeros and nulls.
    /// </summary>
    public static void DAYDTSET(int NUM)
    {
        NOWDAY = NUM;

        for (int ri = 0; ri <= 29; ri++)
        {


            if (NOWDAY == 1)
            {
                DSTK[ri] = STND1[ri];
                DMET[ri] = STMD1[ri];
                DSCO[ri] = SCOD1[ri];
            }
            else if (NOWDAY == 2)
            {
                DSTK[ri] = STND2[ri];
                DMET[ri] = STMD2[ri];
                DSCO[ri] = SCOD2[ri];
            }
            else if (NOWDAY == 3)
            {
                DSTK[ri] = STND3[ri];
                DMET[ri] = STMD3[ri];
                DSCO[ri] = SCOD3[ri];
            }
            else if (NOWDAY == 4)
            {
                DSTK[ri] = STND4[ri];
                DMET[ri] = STMD4[ri];
                DSCO[ri] = SCOD4[ri];
            }
            else if (NOWDAY == 5)
            {
                DSTK[ri] = STND5[ri];
                DMET[ri] = STMD5[ri];
                DSCO[ri] = SCOD5[ri];
            }
            else if (NOWDAY == 6)
            {
                DSTK[ri] = STND6[ri];
                DMET[ri] = STMD6[ri];
                DSCO[ri] = SCOD6[ri];

            }
        }


    }




    /// <summary>
    /// Only records the day; DAYDTSET copies the data.
    /// </summary>
    public static void NOWDAYSET(int NUM)
    {



        NOWDAY = NUM;
    }






}
