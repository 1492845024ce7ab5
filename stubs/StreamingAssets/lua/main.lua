print("lua main ran")
