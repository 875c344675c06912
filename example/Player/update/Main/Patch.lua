-- A file the example's update server hands out with version 6 2.
return { version = "6 2" }
