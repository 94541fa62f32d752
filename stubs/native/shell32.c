/* Stand-in for shell32's SHGetLocalizedName (the file chooser's folder names): no folder has a
   localized name here (E_FAIL), so the chooser shows the folder's own name. build.sh builds it beside
   DataSafe.exe as libshell32.so. */
int SHGetLocalizedName(const void *path, void *module, unsigned size, int *id)
{
    return (int)0x80004005;
}
