stand-in game file
