// Stand-ins for the Windows DirectShow SDK's VIDEOINFOHEADER and AM_MEDIA_TYPE structures; no member of either is used.
struct tagVIDEOINFOHEADER
{
}

struct _AMMediaType
{
}
